/*
 * Wraps a single image id string behind a get/set property; its Dispose forces a garbage
 * collection and waits for finalizers instead of freeing any field.
 */
using System;

namespace ZenvaZo
{
    public class GetAlbumImageIDModel : IDisposable
    {
        private string _ImageID;
        public string ImageID
        {
            get { return _ImageID; }
            set { _ImageID = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
