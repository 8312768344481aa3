namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 单点登录结果状态：Success 成功，Occur 出错
    /// </summary>
    public enum SSOResultStatus
    {
        Success = 0,
        Occur = 1
    }
}
