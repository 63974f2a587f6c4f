/*
 * Holds one status string behind a lower-case get/set property; Dispose forces a collection and
 * waits for pending finalizers without touching the field.
 */
using System;

namespace ZenvaZo
{
    public class GetSMSStatusModel : IDisposable
    {
        private string _status;
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
