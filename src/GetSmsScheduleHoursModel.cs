/*
 * Holds a delay in hours as a short, so the setter accepts anything from -32768 to 32767
 * unchecked; Dispose forces a garbage collection.
 */
using System;

namespace ZenvaZo
{
    public class GetSmsScheduleHoursModel : IDisposable
    {
        private short _DelayHours;
        public short DelayHours
        {
            get { return _DelayHours; }
            set { _DelayHours = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
