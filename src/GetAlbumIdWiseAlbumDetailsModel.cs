/*
 * Holds one record of album, party, company and per-photo values as plain get/set properties. Each
 * property is backed by a private field and stores and returns its value unchanged, with no
 * validation. Nothing is computed or checked here, so a caller can fill the object piecemeal and
 * in any order. Dispose releases none of the fields; it forces a garbage collection instead.
 */
using System;

namespace ZenvaZo
{
    public class GetAlbumIdWiseAlbumDetailsModel : IDisposable
    {
        private int _CompId;
        public int CompId
        {
            get { return _CompId; }
            set { _CompId = value; }
        }

        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _PartyId;
        public int PartyId
        {
            get { return _PartyId; }
            set { _PartyId = value; }
        }
        /// <summary>
        /// Nullable, so a missing upload date stays null instead of defaulting to
        /// DateTime.MinValue; readers must check HasValue before using it.
        /// </summary>
        private DateTime? _AlbumUploadDate;
        public DateTime? AlbumUploadDate
        {
            get { return _AlbumUploadDate; }
            set { _AlbumUploadDate = value; }
        }

        /// <summary>
        /// Stored as a 16-bit short, so it holds at most 32767; in an unchecked context an explicit
        /// cast of a larger int wraps instead of failing, e.g. (short)40000 gives -25536.
        /// </summary>
        private short _NoOfFilesSelected;
        public short NoOfFilesSelected
        {
            get { return _NoOfFilesSelected; }
            set { _NoOfFilesSelected = value; }
        }

        private string _AlbumName;
        public string AlbumName
        {
            get { return _AlbumName; }
            set { _AlbumName = value; }
        }

        private string _PartyName;
        public string PartyName
        {
            get { return _PartyName; }
            set { _PartyName = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        private string _CompName;
        public string CompName
        {
            get { return _CompName; }
            set { _CompName = value; }
        }

        private string _CompCity;
        public string CompCity
        {
            get { return _CompCity; }
            set { _CompCity = value; }
        }

        private string _CompPhone;
        public string CompPhone
        {
            get { return _CompPhone; }
            set { _CompPhone = value; }
        }

        private string _PhotoName;
        public string PhotoName
        {
            get { return _PhotoName; }
            set { _PhotoName = value; }
        }
        /// <summary>
        /// Also a short, and nothing between the getter and setter keeps display positions unique
        /// or non-negative across records.
        /// </summary>
        private short _DisplayIndex;
        public short DisplayIndex
        {
            get { return _DisplayIndex; }
            set { _DisplayIndex = value; }
        }
        private string _IMGPath;
        public string IMGPath
        {
            get { return _IMGPath; }
            set { _IMGPath = value; }
        }

        private string _ImageType;
        public string ImageType
        {
            get { return _ImageType; }
            set { _ImageType = value; }
        }

        private string _SoundFilePath;
        public string SoundFilePath
        {
            get { return _SoundFilePath; }
            set { _SoundFilePath = value; }
        }

        /// <summary>
        /// Frees none of the fields above: it forces a full garbage collection, blocks until queued
        /// finalizers have run, then tells the runtime this instance needs no finalizer call, so
        /// each using block that ends here triggers a collection.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
