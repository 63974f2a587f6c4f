/*
 * Holds one script string behind a get/set property, passed through unchanged and null until set;
 * Dispose forces a full collection and waits for finalizers.
 */
using System;

namespace ZenvaZo
{
    public class GetTableScriptModel : IDisposable
    {
        private string _TableScript;
        public string TableScript
        {
            get { return _TableScript; }
            set { _TableScript = value; }
        }

          public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
