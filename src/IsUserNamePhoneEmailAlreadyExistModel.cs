/*
 * Holds a single count as a short, so a caller reads UserCount and gets 0 until it is set; Dispose
 * forces a garbage collection and waits for finalizers.
 */
using System;

namespace ZenvaZo
{
    public class IsUserNamePhoneEmailAlreadyExistModel : IDisposable
    {
        private short _UserCount;
        public short UserCount
        {
            get { return _UserCount; }
            set { _UserCount = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
