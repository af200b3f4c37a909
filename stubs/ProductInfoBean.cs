// 替身（stand-in）：产品Web服务代理类型 ProductInfoBean 的替身，只含程序用到的成员。
// 产品Web服务在此无法获得。
namespace DocLibDownload.ProductWebService
{
    /// <summary>
    /// 产品信息
    /// </summary>
    public partial class ProductInfoBean
    {
        /// <summary>
        /// 资源类型
        /// </summary>
        public string ResType { get; set; }
    }
}
