/*
 * Holds one schedule id as a short that reads 0 until set; Dispose forces a garbage collection and
 * suppresses this object's finalization.
 */
using System;

namespace ZenvaZo
{
    public class GetSmsScheduleIDModel : IDisposable
    {
        private short _SchID;
        public short SchID
        {
            get { return _SchID; }
            set { _SchID = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
