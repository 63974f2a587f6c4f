/*
 * Holds the completion events for the service's asynchronous operations, and backs each one with a
 * private delegate field instead of a compiler-made one. The add and remove accessors only put a
 * handler into that field or take it out, and nothing here starts a call. After InvokeAsync
 * finishes, the On...OperationCompleted callbacks read the same field. When the field is null,
 * because no handler was ever attached or the last one was removed, the completion is dropped and
 * no event is raised. A handler has to be attached before the matching ...Async call finishes, and
 * all calls of one operation report to the same handler list, told apart only by the userState
 * passed in.
 */
namespace ZenvaZo.weltariaservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateAlbumImagesCountCompletedEventHandler UpdateAlbumImagesCountCompleted {
            // Delegate combination appends, so handlers run in the order they were added, and a
            // handler added twice runs twice for each completion.
            add { _updateAlbumImagesCountCompleted += value; }
            // Delegate removal takes out only the last matching occurrence, and removing a handler
            // that is not attached leaves the field as it was and does not throw.
            remove { _updateAlbumImagesCountCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumFWLWVideoCompletedEventHandler UpdateAlbumFWLWVideoCompleted {
            // Handlers are run from the SendOrPostCallback that InvokeAsync posts through the
            // synchronization context that was current when the ...Async method was called, so a
            // call started on a UI thread reports back on that thread.
            add { _updateAlbumFWLWVideoCompleted += value; }
            remove { _updateAlbumFWLWVideoCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumSoundCompletedEventHandler UpdateAlbumSoundCompleted {
            add { _updateAlbumSoundCompleted += value; }
            remove { _updateAlbumSoundCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumStartDTCompletedEventHandler UpdateAlbumStartDTCompleted {
            add { _updateAlbumStartDTCompleted += value; }
            remove { _updateAlbumStartDTCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumEndDTCompletedEventHandler UpdateAlbumEndDTCompleted {
            add { _updateAlbumEndDTCompleted += value; }
            remove { _updateAlbumEndDTCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithVideoNewCompletedEventHandler InsertAlbumWithVideoNewCompleted {
            // Each event has its own delegate type and field, so a handler attached here is never
            // called for a neighbouring operation with a similar name, such as
            // InsertAlbumWithVideoCompleted or InsertAlbumWithVideoWithAlbumQoutaCompleted.
            add { _insertAlbumWithVideoNewCompleted += value; }
            remove { _insertAlbumWithVideoNewCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithVideoWithAlbumQoutaCompletedEventHandler InsertAlbumWithVideoWithAlbumQoutaCompleted {
            add { _insertAlbumWithVideoWithAlbumQoutaCompleted += value; }
            remove { _insertAlbumWithVideoWithAlbumQoutaCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithNewAlbumIdCompletedEventHandler InsertAlbumWithNewAlbumIdCompleted {
            add { _insertAlbumWithNewAlbumIdCompleted += value; }
            remove { _insertAlbumWithNewAlbumIdCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumWithVideoCompletedEventHandler InsertAlbumWithVideoCompleted {
            add { _insertAlbumWithVideoCompleted += value; }
            remove { _insertAlbumWithVideoCompleted -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaCompletedEventHandler getAlbumQuotaCompleted {
            add { _getAlbumQuotaCompleted += value; }
            remove { _getAlbumQuotaCompleted -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaPartyCompletedEventHandler getAlbumQuotaPartyCompleted {
            add { _getAlbumQuotaPartyCompleted += value; }
            remove { _getAlbumQuotaPartyCompleted -= value; }
        }
        
        /// <remarks/>
        public event updateAlbumQuotaPartyCompletedEventHandler updateAlbumQuotaPartyCompleted {
            add { _updateAlbumQuotaPartyCompleted += value; }
            remove { _updateAlbumQuotaPartyCompleted -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaValidityWiseCompletedEventHandler getAlbumQuotaValidityWiseCompleted {
            add { _getAlbumQuotaValidityWiseCompleted += value; }
            remove { _getAlbumQuotaValidityWiseCompleted -= value; }
        }
        
        /// <remarks/>
        public event getAlbumQuotaSingleValidityCompletedEventHandler getAlbumQuotaSingleValidityCompleted {
            add { _getAlbumQuotaSingleValidityCompleted += value; }
            remove { _getAlbumQuotaSingleValidityCompleted -= value; }
        }
        
        /// <remarks/>
        public event updateAlbumQuotaSingleValidityCompletedEventHandler updateAlbumQuotaSingleValidityCompleted {
            add { _updateAlbumQuotaSingleValidityCompleted += value; }
            remove { _updateAlbumQuotaSingleValidityCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetAlbumIdCompletedEventHandler GetAlbumIdCompleted {
            add { _getAlbumIdCompleted += value; }
            remove { _getAlbumIdCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckAlbumIdDuplicateCompletedEventHandler CheckAlbumIdDuplicateCompleted {
            add { _checkAlbumIdDuplicateCompleted += value; }
            remove { _checkAlbumIdDuplicateCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertAlbumCompletedEventHandler InsertAlbumCompleted {
            add { _insertAlbumCompleted += value; }
            remove { _insertAlbumCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAlbumCompletedEventHandler UpdateAlbumCompleted {
            add { _updateAlbumCompleted += value; }
            remove { _updateAlbumCompleted -= value; }
        }
        
        /// <remarks/>
        public event RenewAlbumCompletedEventHandler RenewAlbumCompleted {
            add { _renewAlbumCompleted += value; }
            remove { _renewAlbumCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRenewAlbumsCompletedEventHandler GetRenewAlbumsCompleted {
            add { _getRenewAlbumsCompleted += value; }
            remove { _getRenewAlbumsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetFtpDetailsCompletedEventHandler GetFtpDetailsCompleted {
            // OnGetFtpDetailsOperationCompleted raises this with GetFtpDetailsCompletedEventArgs
            // built from the call's results, error, cancel flag and userState, so a failed call
            // arrives here with Error set instead of being thrown.
            add { _getFtpDetailsCompleted += value; }
            remove { _getFtpDetailsCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertSMSLogCompletedEventHandler InsertSMSLogCompleted {
            add { _insertSMSLogCompleted += value; }
            remove { _insertSMSLogCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetCurrentDateTimeDetailsCompletedEventHandler GetCurrentDateTimeDetailsCompleted {
            // Only GetCurrentDateTimeDetailsAsync leads to this event, because the synchronous
            // GetCurrentDateTimeDetails returns its string directly and raises nothing.
            add { _getCurrentDateTimeDetailsCompleted += value; }
            remove { _getCurrentDateTimeDetailsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUploaderPartyListCompletedEventHandler GetUploaderPartyListCompleted {
            add { _getUploaderPartyListCompleted += value; }
            remove { _getUploaderPartyListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSMSCredentialsCompletedEventHandler GetSMSCredentialsCompleted {
            // Removing the last handler puts the field back to null, and any completion after that
            // is discarded, even one that carries an error.
            add { _getSMSCredentialsCompleted += value; }
            remove { _getSMSCredentialsCompleted -= value; }
        }
    }
}
