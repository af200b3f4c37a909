/*
 * Holds one WenKuClassfy category row: class id, site number, level, parent id and description. It
 * is filled either by the five-argument constructor or by the write-only properties. Nothing reads
 * the fields back outside the class. Every string field except the class id starts as an empty
 * string rather than null.
 */
using System;

namespace Owlets.Model.TorvoNex
{
    /// <summary>
    /// WenKuClassfyInfo
    /// </summary>
    [Serializable()]
    public class WenKuClassfyInfo  
    {
        /// <summary>
        /// WenKuClassfyInfo
        /// </summary>
        public WenKuClassfyInfo() { }

        /// <summary>
        /// Code
        /// </summary>
        public WenKuClassfyInfo(
             string __classId,
             int __siteID,
             string __level,
             string __parentClassId,
             string __desc
        )
        {
            // Stored as passed, so a null argument replaces the empty-string defaults.
            _classId = __classId;
            _siteID = __siteID;
            _level = __level;
            _parentClassId = __parentClassId;
            _desc = __desc;
        }

        private string _classId;
        public string ClassId
        {
            set { _classId = value; }
        }

        private int _siteID;
        public int SiteID
        {
            set { _siteID = value; }
        }

        private string _level = string.Empty;
        public string Level
        {
            set { _level = value; }
        }

        private string _parentClassId = string.Empty;
        public string ParentClassId
        {
            set { _parentClassId = value; }
        }

        private string _desc = string.Empty;
        /// <summary>
        /// Desc
        /// </summary>
        public string Desc
        {
            set { _desc = value; }
        }

    }
}
