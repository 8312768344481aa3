/*
 * Two outcomes. Success is 0, so it is the enum's default value.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 处理结果
    /// </summary>
    public enum OperationResult
    {
        Success,
        Failed
    }
}
