/*
 * Declares an empty public class; it has no members to call.
 */
using System.Web;
using DocLibDownload;

namespace Torvonex.Net
{
    public class BingHtmlConvertHelper
    {
    }
}
