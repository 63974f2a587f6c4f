/*
 * Holds one parent album id as a string, null until set; Dispose triggers a full garbage
 * collection and suppresses this object's finalization.
 */
using System;

namespace ZenvaZo
{
    public class GetAlbumParentIDModel : IDisposable
    {
        private string _AlbumParenID;
        public string AlbumParenID
        {
            get { return _AlbumParenID; }
            set { _AlbumParenID = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
