/*
 * Holds two shorts, a compression value and an album size limit in megabytes, with no range checks
 * in either setter.
 */
using System;

namespace ZenvaZo
{
    public class GetCompanyWiseAlbumSizeCompressionModel : IDisposable
    {
        private short _CompressionValue;
        public short CompressionValue
        {
            get { return _CompressionValue; }
            set { _CompressionValue = value; }
        }

        /// <summary>
        /// As a short, the limit can express at most 32767 MB, just under 32 GB, and a negative
        /// value is accepted as given.
        /// </summary>
        private short _AlbumSizeLimit_MB;
        public short AlbumSizeLimit_MB
        {
            get { return _AlbumSizeLimit_MB; }
            set { _AlbumSizeLimit_MB = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
