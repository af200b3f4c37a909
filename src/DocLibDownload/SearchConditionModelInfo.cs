/*
 * Holds one search request as plain properties. Two dictionaries record which site and file-type
 * boxes were ticked, and scalar properties hold the search mode, keyword, deep flag, page and up
 * to three category ids. The dictionaries are created once with the object and have no setters, so
 * callers fill them through the indexer and the same instances carry over from one search to the
 * next. UserId is not stored; each read goes to the account on WenKuUserInfoModel.Instance.
 */
using System.Collections.Generic;

namespace DocLibDownload
{
    /// <summary>
    /// Collects one search request from the form, which reads it back to search. The order type
    /// is write-only.
    /// </summary>
    public class SearchConditionModelInfo
    {
        private EnumSearchType _SearchType;
        private EnumOrderType _OrderType;
        private string _SearchWord;
        private bool _IsDeep;
        /// <summary>
        /// Kept as text; the search worker runs it through int.Parse, so a non-numeric value would
        /// fail there.
        /// </summary>
        private string _PageIndex;

        /// <summary>
        /// Never replaced. Assigning through the indexer overwrites an existing key, so repeated
        /// searches update entries rather than adding duplicates.
        /// </summary>
        private Dictionary<EnumSiteType, bool> _SiteList = new Dictionary<EnumSiteType, bool>();
        private Dictionary<EnumFileType, bool> _FileTypeList = new Dictionary<EnumFileType, bool>();

        /// <summary>
        /// 站点列表
        /// </summary>
        public Dictionary<EnumSiteType, bool> SiteList
        {
            get
            {
                return _SiteList;
            }
        }

        /// <summary>
        /// 文章类型列表
        /// </summary>
        public Dictionary<EnumFileType, bool> FileTypeList
        {
            get
            {
                return _FileTypeList;
            }
        }

        /// <summary>
        /// 检索方式
        /// </summary>
        public EnumSearchType SearchType
        {
            set
            {
                _SearchType = value;
            }
            get
            {
                return _SearchType;
            }
        }

        /// <summary>
        /// 搜索排序方式
        /// </summary>
        public EnumOrderType OrderType
        {
            // Setter only: the value cannot be read back outside this class.
            set
            {
                _OrderType = value;
            }
        }

        /// <summary>
        /// 搜索字
        /// </summary>
        public string SearchWord
        {
            set
            {
                _SearchWord = value;
            }
            get
            {
                return _SearchWord;
            }
        }

        /// <summary>
        /// 是否深度检索
        /// </summary>
        public bool IsDeep
        {
            set
            {
                _IsDeep = value;
            }
            get
            {
                return _IsDeep;
            }
        }

        /// <summary>
        /// 当前页
        /// </summary>
        public string PageIndex
        {
            set
            {
                _PageIndex = value;
            }
            get
            {
                return _PageIndex;
            }
        }

        /// <summary>
        /// Not backed by a field, so the value follows whatever account the shared user model holds
        /// at the moment of reading.
        /// </summary>
        public string UserId
        {
            get
            {
                return DocLibDownload.WenKuUserInfoModel.Instance.Account;
            }
        }

        /// <summary>
        /// 分类ID1
        /// </summary>
        private string _ClassfyId1;
        
        /// <summary>
        /// 分类ID1
        /// </summary>
        public string ClassfyId1
        {
            // Null when nothing is chosen at this level. The form uses the deepest non-null of the
            // three ids as its category search key.
            set
            {
                _ClassfyId1 = value;
            }
            get
            {
                return _ClassfyId1;
            }
        }

        /// <summary>
        /// 分类ID2
        /// </summary>
        private string _ClassfyId2;

        /// <summary>
        /// 分类ID2
        /// </summary>
        public string ClassfyId2
        {
            set
            {
                _ClassfyId2 = value;
            }
            get
            {
                return _ClassfyId2;
            }
        }

        /// <summary>
        /// 分类ID3
        /// </summary>
        private string _ClassfyId3;

        /// <summary>
        /// 分类ID3
        /// </summary>
        public string ClassfyId3
        {
            set
            {
                _ClassfyId3 = value;
            }
            get
            {
                return _ClassfyId3;
            }
        }
    }
}
