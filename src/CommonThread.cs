using System.Threading;

namespace ZenvaZo
{
    public static class CommonThread
    {
        /// <summary>
        /// Names the current thread; a thread is named once, and a pool thread may already have a
        /// name, which stays.
        /// </summary>
        public static void SetThreadName(string threadName, bool isBackground)
        {
            Thread current = Thread.CurrentThread;
            if (current.Name == null)
                current.Name = threadName;
            current.IsBackground = isBackground;
        }
    }
}
