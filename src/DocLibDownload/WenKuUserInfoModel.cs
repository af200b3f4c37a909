/*
 * Holds one shared, eagerly created user-info object whose Account is always null, because no
 * member of the class assigns the field.
 */
namespace DocLibDownload
{
    /// <summary>
    /// 文库用户信息，程序中没有登录，账号保持为空
    /// </summary>
    public class WenKuUserInfoModel
    {
        private static WenKuUserInfoModel _instance = new WenKuUserInfoModel();

        /// <summary>
        /// 获取单例
        /// </summary>
        public static WenKuUserInfoModel Instance
        {
            get { return _instance; }
        }

        private string _account = null;

        /// <summary>
        /// 账号
        /// </summary>
        public string Account
        {
            get { return this._account; }
        }
    }
}
