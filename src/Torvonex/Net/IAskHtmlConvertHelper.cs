/*
 * Declares an empty class; it has no members to call.
 */
using System.Web;

namespace Torvonex.Net
{
    class IAskHtmlConvertHelper
    {
    }
}
