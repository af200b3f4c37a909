using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Torvonex.Net
{
    class WebHelper
    {
        /// <summary>
        /// This one static container is shared by every request that uses it, so cookies last for
        /// the life of the process.
        /// </summary>
        public static CookieContainer container = new CookieContainer();
        
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        public static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
    }
}
