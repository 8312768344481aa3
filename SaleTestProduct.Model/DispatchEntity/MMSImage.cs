/*
 * Holds one picture of an MMS: its name, content type and raw bytes. The byte array is kept by
 * reference, so a change made through it is seen by every holder.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 彩信中的一张图片
    /// </summary>
    public class MMSImage
    {
        private string name;
        private string contentType;
        private byte[] data;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
