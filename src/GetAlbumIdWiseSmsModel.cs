/*
 * Carries ten string values used together for one album-related SMS, each through a get/set
 * property over a private field with no checks or conversion. Every property reads null until set,
 * so a caller building a message must assign each one it uses.
 */
using System;

namespace ZenvaZo
{
    public class GetAlbumIdWiseSmsModel : IDisposable
    {
        private string _PartyNo;
        public string PartyNo
        {
            get { return _PartyNo; }
            set { _PartyNo = value; }
        }

        private string _SmsNo;
        public string SmsNo
        {
            get { return _SmsNo; }
            set { _SmsNo = value; }
        }

        private string _CompanyNo;
        public string CompanyNo
        {
            get { return _CompanyNo; }
            set { _CompanyNo = value; }
        }

        private string _PartyName;
        public string PartyName
        {
            get { return _PartyName; }
            set { _PartyName = value; }
        }

        private string _JobNo;
        public string JobNo
        {
            get { return _JobNo; }
            set { _JobNo = value; }
        }

        /// <summary>
        /// The album id is a string here, unlike the int Id in GetAlbumIdWiseAlbumDetailsModel, so
        /// callers moving a value between the two must convert it themselves.
        /// </summary>
        private string _AlbumId;
        public string AlbumId
        {
            get { return _AlbumId; }
            set { _AlbumId = value; }
        }

        private string _AlbumName;
        public string AlbumName
        {
            get { return _AlbumName; }
            set { _AlbumName = value; }
        }

        private string _DomainName;
        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }

        private string _SharingDomainName;
        public string SharingDomainName
        {
            get { return _SharingDomainName; }
            set { _SharingDomainName = value; }
        }

        private string _AppName;
        public string AppName
        {
            get { return _AppName; }
            set { _AppName = value; }
        }

        /// <summary>
        /// Releases nothing itself; it runs a full collection, waits for finalizers, and suppresses
        /// finalization of this instance.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
