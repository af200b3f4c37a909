/*
 * One category node, linked to its parent through ParentClassId; ToString makes combo boxes show
 * Desc.
 */
namespace Torvonex.Net
{
    public class ClassInfo
    { 
        public string Level;
        public string ClassId;
        public string ParentClassId;
        /// <summary>
        /// Desc
        /// </summary>
        public string Desc;

        /// <summary>
        /// 下拉框中显示分类描述
        /// </summary>
        public override string ToString()
        {
            return Desc;
        }
    }
}
