/*
 * Keeps the current date and time as a string, not a DateTime, so parsing and format handling are
 * up to the caller; Dispose forces a garbage collection.
 */
using System;

namespace ZenvaZo
{
    public class GetCurrentDateTimeModel : IDisposable
    {
        private string _CurrentDateTime;
        public string CurrentDateTime
        {
            get { return _CurrentDateTime; }
            set { _CurrentDateTime = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
