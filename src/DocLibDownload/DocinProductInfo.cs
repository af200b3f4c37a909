namespace DocLibDownload
{
    /// <summary>
    /// Adds up to six category levels to the fields taken from ProductInfoBean. Each level pairs an
    /// ID with its text. The levels are set on their own, and nothing here checks that a deeper
    /// level is set only when the level above it is.
    /// </summary>
    public class DocinProductInfo : ProductWebService.ProductInfoBean
    {

        #region 私有变量
        /// <summary>
        /// 第一级分类ID
        /// </summary>
        private string _doc_clsid1;

        /// <summary>
        /// 第一级分类描述
        /// </summary>
        private string _doc_clstxt1;

        /// <summary>
        /// 第二级分类ID
        /// </summary>
        private string _doc_clsid2;

        /// <summary>
        /// 第二级分类描述
        /// </summary>
        private string _doc_clstxt2;

        /// <summary>
        /// 第三级分类ID
        /// </summary>
        private string _doc_clsid3;

        /// <summary>
        /// 第三级分类描述
        /// </summary>
        private string _doc_clstxt3;

        /// <summary>
        /// 第四级分类ID
        /// </summary>
        private string _doc_clsid4;

        /// <summary>
        /// 第四级分类描述
        /// </summary>
        private string _doc_clstxt4;

        /// <summary>
        /// 第五级分类ID
        /// </summary>
        private string _doc_clsid5;

        /// <summary>
        /// 第五级分类描述
        /// </summary>
        private string _doc_clstxt5;

        /// <summary>
        /// 第六级分类ID
        /// </summary>
        private string _doc_clsid6;

        /// <summary>
        /// 第六级分类描述
        /// </summary>
        private string _doc_clstxt6;

        #endregion

        #region 属性以及set get
        /// <summary>
        /// 第一级分类ID
        /// </summary>
        public string doc_clsid1
        {
            // The property is write-only and the class is not partial. The value can only be read
            // from inside this class.
            set
            {
                this._doc_clsid1 = value;
            }
        }

        /// <summary>
        /// 第一级分类描述
        /// </summary>
        public string doc_clstxt1
        {
            // The text is stored apart from the level 1 ID. Callers must set both so they describe
            // the same category.
            set
            {
                this._doc_clstxt1 = value;
            }
        }

        /// <summary>
        /// 第二级分类ID
        /// </summary>
        public string doc_clsid2
        {
            set
            {
                this._doc_clsid2 = value;
            }
        }

        /// <summary>
        /// 第二级分类描述
        /// </summary>
        public string doc_clstxt2
        {
            set
            {
                this._doc_clstxt2 = value;
            }
        }

        /// <summary>
        /// 第三级分类ID
        /// </summary>
        public string doc_clsid3
        {
            set
            {
                this._doc_clsid3 = value;
            }
        }

        /// <summary>
        /// 第三级分类描述
        /// </summary>
        public string doc_clstxt3
        {
            set
            {
                this._doc_clstxt3 = value;
            }
        }

        /// <summary>
        /// 第四级分类ID
        /// </summary>
        public string doc_clsid4
        {
            set
            {
                this._doc_clsid4 = value;
            }
        }

        /// <summary>
        /// 第四级分类描述
        /// </summary>
        public string doc_clstxt4
        {
            set
            {
                this._doc_clstxt4 = value;
            }
        }

        /// <summary>
        /// 第五级分类ID
        /// </summary>
        public string doc_clsid5
        {
            set
            {
                this._doc_clsid5 = value;
            }
        }

        /// <summary>
        /// 第五级分类描述
        /// </summary>
        public string doc_clstxt5
        {
            set
            {
                this._doc_clstxt5 = value;
            }
        }

        /// <summary>
        /// 第六级分类ID
        /// </summary>
        public string doc_clsid6
        {
            // Level six is the deepest one kept. Any deeper category from the site has no field
            // here and is lost.
            set
            {
                this._doc_clsid6 = value;
            }
        }

        /// <summary>
        /// 第六级分类描述
        /// </summary>
        public string doc_clstxt6
        {
            set
            {
                this._doc_clstxt6 = value;
            }
        }
        #endregion
    }
}
