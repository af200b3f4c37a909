/*
 * Declares an empty class; it has no members to call.
 */
using System.Web;
using DocLibDownload;

namespace Torvonex.Net
{
    class NLCHtmlConvertHelper
    {
    }
}
