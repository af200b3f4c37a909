/*
 * One found document, made of a title, an id and a site code, serialized to XML under one-letter
 * attribute names. SiteDesc maps the code to a display name. Status starts at 0, and
 * SetDownLoading is the only way to change it, to 1.
 */
using System;

namespace Torvonex.Net
{
    /// <summary>
    /// The root name "u" applies when a single UrlInfo is serialized on its own.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("u")]
    public class UrlInfo
    {
        private string _title;
        private string _docId;
        private string _site;

        #region 属性
        /// <summary>
        /// 文档名称
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("t")]
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
    
        /// <summary>
        /// 文档ID
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("c")]
        public string DocId
        {
            set { _docId = value; }
            get { return _docId; }
        }
      
        /// <summary>
        /// 站点
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("s")]
        public string Site
        {
            set { _site = value; }
            get { return _site; }
        }

        /// <summary>
        /// 站点
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("d")]
        public string SiteDesc
        {
            get
            {
                // Only three codes have names; "baidu", null and any other code give an empty
                // string.
                switch (_site)
                {
                    case "mbalib":
                        return "MBA智库";
                    case "iask":
                        return "爱问共享";
                    case "docin":
                        return "豆丁";
                }
                return string.Empty;
            }
        }
       
        #endregion

        /// <summary>
        /// 是否下载
        /// </summary>
        private int _status = 0;

        /// <summary>
        /// 下载中
        /// </summary>
        public void SetDownLoading()
        {
            // Changes only this object; the stored status is changed through
            // DownLoadList.SetStatus.
            this._status = 1;
        }

        /// <summary>
        /// 下载状态
        /// </summary>
        public int Status
        {
            get { return this._status; }
        }
    }
}
