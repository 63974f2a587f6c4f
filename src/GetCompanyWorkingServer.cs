/*
 * Holds one working-server string behind a get/set property, null until set; Dispose runs a full
 * collection, waits for finalizers and suppresses this object's own.
 */
using System;

namespace ZenvaZo
{
    public class GetCompanyWorkingServer : IDisposable
    {
        private string _WorkingServer;
        public string WorkingServer
        {
            get { return _WorkingServer; }
            set { _WorkingServer = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
