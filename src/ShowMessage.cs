/*
 * Holds a header string and a message string, both plain get/set properties that start as null and
 * store values unchanged. Dispose forces a garbage collection and waits for finalizers instead of
 * clearing either field.
 */
using System;

namespace ZenvaZo
{
    public class ShowMessage: IDisposable
    {
        private string _InfoHeader;
        public string InfoHeader
        {
            get { return _InfoHeader; }
            set { _InfoHeader = value; }
        }

        private string _InfoMessage;
        public string InfoMessage
        {
            get { return _InfoMessage; }
            set { _InfoMessage = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
