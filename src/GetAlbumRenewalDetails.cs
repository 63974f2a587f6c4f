/*
 * Holds an integer id, a nullable renewal date and a string album id, each as a plain get/set
 * property with no validation.
 */
using System;

namespace ZenvaZo
{
    public class GetAlbumRenewalDetails : IDisposable
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Unlike the int id, which reads 0 when never set, a renewal date left unset reads as
        /// null, so only this field can tell unset from set.
        /// </summary>
        private DateTime? _RenewalDate;
        public DateTime? RenewalDate
        {
            get { return _RenewalDate; }
            set { _RenewalDate = value; }
        }

        private string _AlbumId;
        public string AlbumId
        {
            get { return _AlbumId; }
            set { _AlbumId = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
