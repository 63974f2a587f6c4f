using System;
using System.Net.Sockets;

namespace ZenvaZo.Classes.Common
{
    /// <summary>
    /// Connection checks before an upload.
    /// </summary>
    public class Plugin
    {
        /// <summary>
        /// True when the company web service's address (the ZenvaZo_weltariaservice_ZenvaZoWebService
        /// setting) accepts a connection within five seconds; any failure counts as no connection.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                Uri service = new Uri(ZenvaZo.Properties.Settings.Default.ZenvaZo_weltariaservice_ZenvaZoWebService);
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(service.Host, service.Port).Wait(5000);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
