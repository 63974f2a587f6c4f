namespace ZenvaZo.weltariaservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateAlbumImagesCountCompletedEventHandler UpdateAlbumImagesCountCompleted {
            add { nd += value; }
            remove { nd -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumFWLWVideoCompletedEventHandler UpdateAlbumFWLWVideoCompleted {
            add { ne += value; }
            remove { ne -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumSoundCompletedEventHandler UpdateAlbumSoundCompleted {
            add { nf += value; }
            remove { nf -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumStartDTCompletedEventHandler UpdateAlbumStartDTCompleted {
            add { ng += value; }
            remove { ng -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumEndDTCompletedEventHandler UpdateAlbumEndDTCompleted {
            add { nh += value; }
            remove { nh -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithVideoNewCompletedEventHandler InsertAlbumWithVideoNewCompleted {
            add { ni += value; }
            remove { ni -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithVideoWithAlbumQoutaCompletedEventHandler InsertAlbumWithVideoWithAlbumQoutaCompleted {
            add { nj += value; }
            remove { nj -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithNewAlbumIdCompletedEventHandler InsertAlbumWithNewAlbumIdCompleted {
            add { nk += value; }
            remove { nk -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithVideoCompletedEventHandler InsertAlbumWithVideoCompleted {
            add { nl += value; }
            remove { nl -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaCompletedEventHandler getAlbumQuotaCompleted {
            add { nm += value; }
            remove { nm -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaPartyCompletedEventHandler getAlbumQuotaPartyCompleted {
            add { nn += value; }
            remove { nn -= value; }
        }
        
        /// <remarks/>
        public event updateAlbumQuotaPartyCompletedEventHandler updateAlbumQuotaPartyCompleted {
            add { no += value; }
            remove { no -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaValidityWiseCompletedEventHandler getAlbumQuotaValidityWiseCompleted {
            add { np += value; }
            remove { np -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaSingleValidityCompletedEventHandler getAlbumQuotaSingleValidityCompleted {
            add { nq += value; }
            remove { nq -= value; }
        }
        
        /// <remarks/>
        public event updateAlbumQuotaSingleValidityCompletedEventHandler updateAlbumQuotaSingleValidityCompleted {
            add { nr += value; }
            remove { nr -= value; }
        }
        
        /// <remarks/>
        public event GetAlbumIdCompletedEventHandler GetAlbumIdCompleted {
            add { ns += value; }
            remove { ns -= value; }
        }
        
        /// <remarks/>
        public event CheckAlbumIdDuplicateCompletedEventHandler CheckAlbumIdDuplicateCompleted {
            add { nt += value; }
            remove { nt -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumCompletedEventHandler InsertAlbumCompleted {
            add { nu += value; }
            remove { nu -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumCompletedEventHandler UpdateAlbumCompleted {
            add { nv += value; }
            remove { nv -= value; }
        }
        
        /// <remarks/>
        public event RenewAlbumCompletedEventHandler RenewAlbumCompleted {
            add { nw += value; }
            remove { nw -= value; }
        }
        
        /// <remarks/>
        public event GetRenewAlbumsCompletedEventHandler GetRenewAlbumsCompleted {
            add { nx += value; }
            remove { nx -= value; }
        }
        
        /// <remarks/>
        public event GetFtpDetailsCompletedEventHandler GetFtpDetailsCompleted {
            add { ny += value; }
            remove { ny -= value; }
        }
        
        /// <remarks/>
        public event InsertSMSLogCompletedEventHandler InsertSMSLogCompleted {
            add { nz += value; }
            remove { nz -= value; }
        }
        
        /// <remarks/>
        public event GetCurrentDateTimeDetailsCompletedEventHandler GetCurrentDateTimeDetailsCompleted {
            add { oa += value; }
            remove { oa -= value; }
        }
        
        /// <remarks/>
        public event GetUploaderPartyListCompletedEventHandler GetUploaderPartyListCompleted {
            add { ob += value; }
            remove { ob -= value; }
        }
        
        /// <remarks/>
        public event GetSMSCredentialsCompletedEventHandler GetSMSCredentialsCompleted {
            add { oc += value; }
            remove { oc -= value; }
        }
    }
}
