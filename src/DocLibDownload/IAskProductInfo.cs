/*
 * Holds extra fields for one document record on top of the bean it extends. Each of the six file_
 * properties has only a setter that stores into its private field, so nothing outside the class
 * can read those values back. The one readable member, file_extname, is worked out from ResType
 * instead of being stored.
 */
namespace DocLibDownload
{
    public partial class IAskProductInfo : ProductWebService.ProductInfoBean
    {

        #region 私有变量

        /// <summary>
        /// 爱问上传者ID
        /// </summary>
        private string _file_uid;

        /// <summary>
        /// 文件编号
        /// </summary>
        private string _file_id;

        /// <summary>
        /// 文件标题
        /// </summary>
        private string _file_title;

        /// <summary>
        /// 文件描述
        /// </summary>
        private string _file_desc;

        /// <summary>
        /// 文件3W分类
        /// </summary>
        private string _file_classid;

        /// <summary>
        /// 文件价格
        /// </summary>
        private string _file_price;

        #endregion

        #region 属性以及set get

        /// <summary>
        /// 爱问共享：上传者ID
        /// </summary>
        public string file_uid
        {
            // Write-only, as are the other five file_ properties.
            set
            {
                this._file_uid = value;
            }
        }

        /// <summary>
        /// 爱问共享：文档ID
        /// </summary>
        public string file_id
        {
            set
            {
                this._file_id = value;
            }
        }

        /// <summary>
        /// 爱问共享：文档标题
        /// </summary>
        public string file_title
        {
            set
            {
                this._file_title = value;
            }
        }

        /// <summary>
        /// 爱问共享：文档描述
        /// </summary>
        public string file_desc
        {
            set
            {
                this._file_desc = value;
            }
        }

        /// <summary>
        /// 爱问共享：文档挂靠类别
        /// </summary>
        public string file_classid
        {
            set
            {
                this._file_classid = value;
            }
        }

        /// <summary>
        /// 爱问共享：文档价格
        /// </summary>
        public string file_price
        {
            set
            {
                this._file_price = value;
            }
        }

        /// <summary>
        /// 爱问共享：文档类型
        /// </summary>
        public string file_extname
        {
            get
            {
                // String == is an ordinal match, so only the exact value "3" gives an extension;
                // "3 " or null does not.
                if (this.ResType == "3")
                {
                    return ".flv";
                }
                // Every other ResType, including null, yields an empty string rather than null, so
                // callers can append the result without a null check.
                return string.Empty;

            }
        }
        #endregion

    }
}
