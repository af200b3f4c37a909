using System.Linq;

namespace DocLibDownload
{    
    /// <summary>
    /// Holds one MBALIB result. The price, average value and size stay as the strings received.
    /// Pages, from and to are ints and are 0 until set. All members are write-only apart from
    /// ResCount.
    /// </summary>
    public class MbalibProductInfo
    {
        #region 私有变量

        /// <summary>
        /// 文档的摘要
        /// </summary>
        private string _doc_summary;

        /// <summary>
        /// 文档ID
        /// </summary>
        private string _doc_id;

        /// <summary>
        /// MBALIB的summary唯一ID
        /// </summary>
        private string _cid;

        /// <summary>
        /// 文档阅读的全价
        /// </summary>
        private string _price;

        /// <summary>
        /// 文档的平均分价格
        /// </summary>
        private string _value_average;
        
        /// <summary>
        /// 文档的大小
        /// </summary>
        private string _doc_size;

        /// <summary>
        /// 文档的名称
        /// </summary>
        private string _doc_name;
        
        /// <summary>
        /// 文档的类型（后缀）
        /// </summary>
        private string _doc_type;
        
        /// <summary>
        /// 文档的页数
        /// </summary>
        private int _pages;
        
        /// <summary>
        /// 记录开始数
        /// </summary>
        private int _from;
        
        /// <summary>
        /// 记录截至数
        /// </summary>       
        private int _to;

        /// <summary>
        /// MBALIB：一级分类ID
        /// </summary>
        private string _doc_clsid1;

        /// <summary>
        /// MBALIB：一级分类描述
        /// </summary>
        private string _doc_clstxt1;

        /// <summary>
        /// MBALIB：二级分类ID
        /// </summary>
        private string _doc_clsid2;

        /// <summary>
        /// MBALIB：二级分类描述
        /// </summary>
        private string _doc_clstxt2;

        /// <summary>
        /// MBALIB：三级分类ID
        /// </summary>
        private string _doc_clsid3;

        /// <summary>
        /// MBALIB：三级分类描述
        /// </summary>
        private string _doc_clstxt3;

        /// <summary>
        /// MBALIB：四级分类ID
        /// </summary>
        private string _doc_clsid4;

        /// <summary>
        /// MBALIB: 四级分类描述
        /// </summary>
        private string _doc_clstxt4;

        /// <summary>
        /// MBALIB：五级分类ID
        /// </summary>
        private string _doc_clsid5;

        /// <summary>
        /// MBALIB：五级分类描述
        /// </summary>
        private string _doc_clstxt5;

        /// <summary>
        /// MBALIB：六级分类ID
        /// </summary>
        private string _doc_clsid6;

        /// <summary>
        /// MBALIB：六级分类描述
        /// </summary>
        private string _doc_clstxt6;
        #endregion

        #region 属性以及set get

        /// <summary>
        /// MBALIB：文档的摘要
        /// </summary>
        public string doc_summary
        {
            set
            {
                this._doc_summary = value;
            }
        }

        /// <summary>
        /// MBALIB：文档ID
        /// </summary>
        public string doc_id
        {
            set
            {
                this._doc_id = value;
            }
        }

        /// <summary>
        /// MBALIB：文档的CID
        /// </summary>
        public string cid
        {
            set
            {
                this._cid = value;
            }
        }

        /// <summary>
        /// MBALIB：文档的价格
        /// </summary>
        public string price
        {
            // Price and average value are separate strings with no link between them. Neither is
            // checked or converted when set.
            set
            {
                this._price = value;
            }
        }

        /// <summary>
        /// MBALIB：文档的平均分价格
        /// </summary>
        public string value_average
        {
            set
            {
                this._value_average = value;
            }
        }

        /// <summary>
        /// MBALIB：文档的大小
        /// </summary>
        public string doc_size
        {
            set
            {
                this._doc_size = value;
            }
        }

        /// <summary>
        /// MBALIB：档的名称
        /// </summary>
        public string doc_name
        {
            set
            {
                this._doc_name = value;
            }
        }

        /// <summary>
        /// MBALIB：档的类型（后缀）
        /// </summary>
        public string doc_type
        {
            set
            {
                this._doc_type = value;              
            }
        }

        /// <summary>
        /// MBALIB：文档的页数
        /// </summary>
        public int pages
        {
            // Zero means either that the page count was never set or that it was set to 0. This
            // class cannot tell the two apart.
            set
            {
                this._pages = value;                
            }
        }

        /// <summary>
        /// MBALIB：记录开始数
        /// </summary>
        public int from
        {
            // From and to mark a window of records. Nothing checks that from is not greater than
            // to, or that either is non-negative.
            set
            {
                this._from = value;
            }
        }

        /// <summary>
        /// MBALIB：记录截至数
        /// </summary>    
        public int to
        {
            // To is stored as given. It does not change ResCount, which comes only from step.
            set
            {
                this._to = value;
            }
        }

        /// <summary>
        /// MBALIB：分类一级ID
        /// </summary>
        public string doc_clsid1
        {
            // The six category levels follow the same ID and text pattern as DocinProductInfo.
            // Keep the two classes in step if levels are added.
            set
            {
                this._doc_clsid1 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类一级名称
        /// </summary>
        public string doc_clstxt1
        {
            set
            {
                this._doc_clstxt1 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类二级ID
        /// </summary>
        public string doc_clsid2
        {
            set
            {
                this._doc_clsid2 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类二级名称
        /// </summary>
        public string doc_clstxt2
        {
            set
            {
                this._doc_clstxt2 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类三级ID
        /// </summary>
        public string doc_clsid3
        {
            set
            {
                this._doc_clsid3 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类三级名称
        /// </summary>
        public string doc_clstxt3
        {
            set
            {
                this._doc_clstxt3 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类分类四级ID
        /// </summary>
        public string doc_clsid4
        {
            set
            {
                this._doc_clsid4 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类分类四级名称
        /// </summary>
        public string doc_clstxt4
        {
            set
            {
                this._doc_clstxt4 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类分类五级ID
        /// </summary>
        public string doc_clsid5
        {
            set
            {
                this._doc_clsid5 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类分类五级名称
        /// </summary>
        public string doc_clstxt5
        {
            set
            {
                this._doc_clstxt5 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类分类六级ID
        /// </summary>
        public string doc_clsid6
        {
            set
            {
                this._doc_clsid6 = value;
            }
        }

        /// <summary>
        /// MBALIB：分类分类六级名称
        /// </summary>
        public string doc_clstxt6
        {
            set
            {
                this._doc_clstxt6 = value;
            }
        }

        /// <summary>
        /// MBALIB返回值的条数
        /// </summary>
        public int ResCount {
            // This is not worked out from from and to. It returns step, so it does not change when
            // a different record window is set.
            get
            {
                return step;
            }
        }
        #endregion

        /// <summary>
        /// Step is private, set only here, and this class is not partial. ResCount therefore always
        /// returns 10.
        /// </summary>
        private int step=10;//默认前10个
    }
}
