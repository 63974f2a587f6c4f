/*
 * Holds a server address, a user name and a password as three plain string properties, each stored
 * and returned exactly as given with no encoding or masking.
 */
using System;

namespace ZenvaZo
{
    public class GetFTPDetailsModel : IDisposable
    {
        private string _ftpServer;
        public string ftpServer
        {
            get { return _ftpServer; }
            set { _ftpServer = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _Pwd;
        public string Pwd
        {
            get { return _Pwd; }
            set { _Pwd = value; }
        }

        /// <summary>
        /// Leaves all three fields as they are; it only forces a garbage collection, waits for
        /// finalizers and suppresses this object's finalization.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
