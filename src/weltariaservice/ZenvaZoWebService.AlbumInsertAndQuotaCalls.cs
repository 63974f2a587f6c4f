/*
 * Wraps a set of album-related SOAP web methods, covering album inserts with growing field lists,
 * album-quota reads and updates, album ID lookup and a duplicate-ID check, as one partial SOAP
 * client class. Each operation comes in up to three forms: a blocking call that sends the
 * arguments through Invoke and returns the first result as a string; a short async overload that
 * forwards with a null userState; and a full async overload that lazily builds a cached
 * SendOrPostCallback and starts InvokeAsync. When an async call finishes, its private completion
 * handler turns the base class's InvokeCompletedEventArgs into a typed event-args object and
 * raises the matching completed event, if anyone has subscribed.
 */
namespace ZenvaZo.weltariaservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        


        /// <remarks/>
        public void InsertAlbumWithVideoWithAlbumQoutaAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, bool isLabLogin, string LoginPartyId, object userState) {
            // The callback delegate is created on the first async call only and cached in this
            // field, so later calls reuse the same instance instead of allocating a new one each
            // time. Every pending call of this operation on this proxy shares this one delegate,
            // and the userState is what tells the calls apart.
            if ((this.InsertAlbumWithVideoWithAlbumQoutaOperationCompleted == null)) {
                // The delegate points at the private handler below. InvokeAsync posts the finished
                // call to it through the context captured when the call started, so in a UI
                // application the handler runs back on the thread that began the request.
                this.InsertAlbumWithVideoWithAlbumQoutaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAlbumWithVideoWithAlbumQoutaOperationCompleted);
            }
            // InvokeAsync returns at once, and the request runs in the background. The 35 values
            // must stay in exactly the order the web method declares its parameters, because the
            // wrapped, literal SOAP body is built by position. The first 28 match InsertAlbum, the
            // next three match InsertAlbumWithVideo, and the last four are isRipperAlbumYN,
            // RipperJobNo, the boolean isLabLogin and LoginPartyId.
            this.InvokeAsync("InsertAlbumWithVideoWithAlbumQouta", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion,
                        HasVideoYN,
                        FWPVideoPath,
                        LWPVideoPath,
                        isRipperAlbumYN,
                        RipperJobNo,
                        isLabLogin,
                        LoginPartyId}, this.InsertAlbumWithVideoWithAlbumQoutaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion object for one InsertAlbumWithVideoWithAlbumQouta
        /// call, whether it succeeded, failed or was cancelled, and hands it on to subscribers in
        /// typed form.
        /// </summary>
        private void OnInsertAlbumWithVideoWithAlbumQoutaOperationCompleted(object arg) {
            // When no handler is attached, the outcome of the call is dropped without notice, and
            // that includes any error. Callers that need the result or must see failures have to
            // subscribe before starting the call.
            if ((this._insertAlbumWithVideoWithAlbumQoutaCompleted != null)) {
                // The cast cannot fail here, because InvokeAsync always passes an
                // InvokeCompletedEventArgs to a SendOrPostCallback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. A handler
                // therefore checks Error and Cancelled itself, and it can use UserState to match
                // this event to the call that raised it.
                this._insertAlbumWithVideoWithAlbumQoutaCompleted(this, new InsertAlbumWithVideoWithAlbumQoutaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/InsertAlbumWithNewAlbumId", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertAlbumWithNewAlbumId(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, bool isLabLogin, string LoginPartyId, string AlbumIdSrlNo) {
            // Invoke blocks the calling thread until the response arrives or the proxy's timeout
            // expires. The operation name passed here has to equal this method's own name, because
            // the base class finds the SoapDocumentMethod settings and parameter metadata by that
            // name. SOAP faults and transport failures surface as exceptions thrown from this
            // line. The array holds 36 values, the last being AlbumIdSrlNo, which is the one field
            // this form adds to the 35 of the quota insert.
            object[] results = this.Invoke("InsertAlbumWithNewAlbumId", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion,
                        HasVideoYN,
                        FWPVideoPath,
                        LWPVideoPath,
                        isRipperAlbumYN,
                        RipperJobNo,
                        isLabLogin,
                        LoginPartyId,
                        AlbumIdSrlNo});
            // The web method has no out or ref parameters, so the response array carries only the
            // return value, at index 0. If the service returns an empty or nil element, the caller
            // gets null or an empty string and no exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertAlbumWithNewAlbumIdAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, bool isLabLogin, string LoginPartyId, string AlbumIdSrlNo) {
            // A convenience overload that forwards all 36 arguments unchanged with a null
            // userState. A completed event raised for a call started here carries a null
            // UserState.
            this.InsertAlbumWithNewAlbumIdAsync(CompId, partyId, AlbumID, AlbumPIN, AlbumUploadDate, AlbumServerName, FolderName, noOfFilesSelected, noOfFilesReceived, TotalImageSize, AlbumTemplateId, AlbumName, AlbumType, Remarks, jobno, createdDatetime, ShowCompdet, ShowPartydet, SoundFileName, SoundFilePath, AlbumBgMusicID, AlbumSizeID, TotalValidityDays, ValidityID, ImagePropHeightWidthInch, ImagePropHeightWidthPix, Userid, CurrentAppVersion, HasVideoYN, FWPVideoPath, LWPVideoPath, isRipperAlbumYN, RipperJobNo, isLabLogin, LoginPartyId, AlbumIdSrlNo, null);
        }
        
        /// <remarks/>
        public void InsertAlbumWithNewAlbumIdAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, bool isLabLogin, string LoginPartyId, string AlbumIdSrlNo, object userState) {
            // The callback field for this operation is filled the same lazy way as for every other
            // operation in the class. Each operation has its own field, so the callback for one
            // operation never fires the event of another.
            if ((this.InsertAlbumWithNewAlbumIdOperationCompleted == null)) {
                // The delegate is bound to OnInsertAlbumWithNewAlbumIdOperationCompleted, which is
                // the only code that raises the InsertAlbumWithNewAlbumId completed event.
                this.InsertAlbumWithNewAlbumIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAlbumWithNewAlbumIdOperationCompleted);
            }
            // The operation name and the argument order are the same as in the blocking
            // InsertAlbumWithNewAlbumId. That lets the async path reuse the metadata attached to
            // the blocking method, so the two forms send an identical request body.
            this.InvokeAsync("InsertAlbumWithNewAlbumId", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion,
                        HasVideoYN,
                        FWPVideoPath,
                        LWPVideoPath,
                        isRipperAlbumYN,
                        RipperJobNo,
                        isLabLogin,
                        LoginPartyId,
                        AlbumIdSrlNo}, this.InsertAlbumWithNewAlbumIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished InsertAlbumWithNewAlbumId call started through InvokeAsync,
        /// on the synchronization context captured at the start of that call.
        /// </summary>
        private void OnInsertAlbumWithNewAlbumIdOperationCompleted(object arg) {
            // The check reads the event's backing delegate. With no subscriber, nothing is raised
            // and the returned string is lost.
            if ((this._insertAlbumWithNewAlbumIdCompleted != null)) {
                // The handler downcasts the plain object argument to the base class's completion
                // type, which holds the raw result array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into InsertAlbumWithNewAlbumIdCompletedEventArgs, so
                // index 0 of that array is the string the blocking form would have returned.
                this._insertAlbumWithNewAlbumIdCompleted(this, new InsertAlbumWithNewAlbumIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/InsertAlbumWithVideo", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertAlbumWithVideo(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath) {
            // Sends 31 values: the 28 fields of InsertAlbum followed by HasVideoYN, FWPVideoPath
            // and LWPVideoPath. There are no ripper, lab-login or serial-number fields in this
            // form. Yes/no flags and dates are passed as whatever strings the caller built; this
            // client does no parsing or checking of them.
            object[] results = this.Invoke("InsertAlbumWithVideo", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion,
                        HasVideoYN,
                        FWPVideoPath,
                        LWPVideoPath});
            // The first element of the response is cast straight to string. The element's meaning,
            // whether an ID or a status text, is left for the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertAlbumWithVideoAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath) {
            // Forwards the 31 arguments with a null userState to the full overload below.
            this.InsertAlbumWithVideoAsync(CompId, partyId, AlbumID, AlbumPIN, AlbumUploadDate, AlbumServerName, FolderName, noOfFilesSelected, noOfFilesReceived, TotalImageSize, AlbumTemplateId, AlbumName, AlbumType, Remarks, jobno, createdDatetime, ShowCompdet, ShowPartydet, SoundFileName, SoundFilePath, AlbumBgMusicID, AlbumSizeID, TotalValidityDays, ValidityID, ImagePropHeightWidthInch, ImagePropHeightWidthPix, Userid, CurrentAppVersion, HasVideoYN, FWPVideoPath, LWPVideoPath, null);
        }
        
        /// <remarks/>
        public void InsertAlbumWithVideoAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, object userState) {
            // The InsertAlbumWithVideo callback is built the first time this overload runs, and
            // the same instance is used for every later call.
            if ((this.InsertAlbumWithVideoOperationCompleted == null)) {
                // The delegate targets OnInsertAlbumWithVideoOperationCompleted, so results for
                // this operation come back only through its completed event.
                this.InsertAlbumWithVideoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAlbumWithVideoOperationCompleted);
            }
            // The list keeps the same 31-value order as the blocking InsertAlbumWithVideo call, so
            // the body matches what the service expects. The userState passed here comes back in
            // the event args when the call completes.
            this.InvokeAsync("InsertAlbumWithVideo", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion,
                        HasVideoYN,
                        FWPVideoPath,
                        LWPVideoPath}, this.InsertAlbumWithVideoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of an InsertAlbumWithVideo call into that operation's typed
        /// event.
        /// </summary>
        private void OnInsertAlbumWithVideoOperationCompleted(object arg) {
            // Nothing happens when the event has no handlers, and in that case errors from the
            // call are not thrown anywhere.
            if ((this._insertAlbumWithVideoCompleted != null)) {
                // The arg value is always the InvokeCompletedEventArgs that the base class built
                // for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed through as data rather than thrown here, so a failed insert
                // reaches subscribers as an event with Error set.
                this._insertAlbumWithVideoCompleted(this, new InsertAlbumWithVideoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/getAlbumQuota", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAlbumQuota(int CompId) {
            // Sends only CompId. For example, getAlbumQuota(7) posts a wrapped request containing
            // the single element CompId with the value 7 and waits for the reply.
            object[] results = this.Invoke("getAlbumQuota", new object[] {
                        CompId});
            // The quota comes back as a string, not a number, so any numeric use requires the
            // caller to parse it and to handle text that does not parse.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAlbumQuotaAsync(int CompId) {
            // Starts the quota read in the background with no userState. Subscribers to the
            // getAlbumQuota completed event receive the result.
            this.getAlbumQuotaAsync(CompId, null);
        }
        
        /// <remarks/>
        public void getAlbumQuotaAsync(int CompId, object userState) {
            // Lazy creation of the getAlbumQuota callback, cached on this proxy instance.
            if ((this.getAlbumQuotaOperationCompleted == null)) {
                // The callback is bound to OngetAlbumQuotaOperationCompleted.
                this.getAlbumQuotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAlbumQuotaOperationCompleted);
            }
            // The one-element argument array mirrors the blocking getAlbumQuota call.
            this.InvokeAsync("getAlbumQuota", new object[] {
                        CompId}, this.getAlbumQuotaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the getAlbumQuota completed event for each finished async quota read.
        /// </summary>
        private void OngetAlbumQuotaOperationCompleted(object arg) {
            // A read whose event has no subscriber is silently discarded.
            if ((this._getAlbumQuotaCompleted != null)) {
                // The object argument is cast to the framework's completion type to get at the
                // results and the status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values in getAlbumQuotaCompletedEventArgs for the
                // event's handlers.
                this._getAlbumQuotaCompleted(this, new getAlbumQuotaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/getAlbumQuotaParty", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAlbumQuotaParty(int CompId, int partyId) {
            // Scopes the quota read to a single party within a company. The order is CompId first
            // and then partyId; swapping them would send each value under the other's element
            // name.
            object[] results = this.Invoke("getAlbumQuotaParty", new object[] {
                        CompId,
                        partyId});
            // As with the company-level read, the party quota is returned as unparsed text taken
            // from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAlbumQuotaPartyAsync(int CompId, int partyId) {
            // Forwards with a null userState, so handlers cannot tell overlapping party-quota
            // calls apart by their state.
            this.getAlbumQuotaPartyAsync(CompId, partyId, null);
        }
        
        /// <remarks/>
        public void getAlbumQuotaPartyAsync(int CompId, int partyId, object userState) {
            // The party-quota callback is built once and then reused for every later call.
            if ((this.getAlbumQuotaPartyOperationCompleted == null)) {
                // The callback targets OngetAlbumQuotaPartyOperationCompleted.
                this.getAlbumQuotaPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAlbumQuotaPartyOperationCompleted);
            }
            // The two values are sent in the same order as in the blocking getAlbumQuotaParty.
            this.InvokeAsync("getAlbumQuotaParty", new object[] {
                        CompId,
                        partyId}, this.getAlbumQuotaPartyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async party-quota read.
        /// </summary>
        private void OngetAlbumQuotaPartyOperationCompleted(object arg) {
            // If the event has no subscriber, the result and any error are dropped.
            if ((this._getAlbumQuotaPartyCompleted != null)) {
                // The completion object supplied by InvokeAsync is unwrapped here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the party-quota event with the raw result array and status flags.
                this._getAlbumQuotaPartyCompleted(this, new getAlbumQuotaPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/updateAlbumQuotaParty", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateAlbumQuotaParty(int CompId, int partyId, int AlbumQuota) {
            // Sends a new quota for one party. For example, updateAlbumQuotaParty(7, 12, 100)
            // posts CompId 7, partyId 12 and AlbumQuota 100, in that order. This client does not
            // check the value, so zero or negative numbers are sent as given.
            object[] results = this.Invoke("updateAlbumQuotaParty", new object[] {
                        CompId,
                        partyId,
                        AlbumQuota});
            // The service's reply to the update is returned as a string, and any test for success
            // is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void updateAlbumQuotaPartyAsync(int CompId, int partyId, int AlbumQuota) {
            // Forwards the update with a null userState.
            this.updateAlbumQuotaPartyAsync(CompId, partyId, AlbumQuota, null);
        }
        
        /// <remarks/>
        public void updateAlbumQuotaPartyAsync(int CompId, int partyId, int AlbumQuota, object userState) {
            // The update callback is created on the first async update and reused afterwards.
            if ((this.updateAlbumQuotaPartyOperationCompleted == null)) {
                // The callback is bound to OnupdateAlbumQuotaPartyOperationCompleted.
                this.updateAlbumQuotaPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateAlbumQuotaPartyOperationCompleted);
            }
            // The three values are sent in the same order as the blocking update, which is CompId,
            // partyId and then AlbumQuota.
            this.InvokeAsync("updateAlbumQuotaParty", new object[] {
                        CompId,
                        partyId,
                        AlbumQuota}, this.updateAlbumQuotaPartyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async party-quota update.
        /// </summary>
        private void OnupdateAlbumQuotaPartyOperationCompleted(object arg) {
            // An update started with no subscriber still runs on the server, but its reply and any
            // error never reach this client.
            if ((this._updateAlbumQuotaPartyCompleted != null)) {
                // The object argument is cast to get at Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the update event with the completion values copied across unchanged.
                this._updateAlbumQuotaPartyCompleted(this, new updateAlbumQuotaPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/getAlbumQuotaValidityWise", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAlbumQuotaValidityWise(int CompId) {
            // Requests the quota broken down by validity for a whole company, sending only CompId.
            object[] results = this.Invoke("getAlbumQuotaValidityWise", new object[] {
                        CompId});
            // The breakdown comes back as one string. Any structure inside it is for the caller to
            // decode.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAlbumQuotaValidityWiseAsync(int CompId) {
            // Forwards with a null userState to the full async overload.
            this.getAlbumQuotaValidityWiseAsync(CompId, null);
        }
        
        /// <remarks/>
        public void getAlbumQuotaValidityWiseAsync(int CompId, object userState) {
            // Lazily creates the validity-wise callback, the same way as for the other operations.
            if ((this.getAlbumQuotaValidityWiseOperationCompleted == null)) {
                // The callback is bound to OngetAlbumQuotaValidityWiseOperationCompleted.
                this.getAlbumQuotaValidityWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAlbumQuotaValidityWiseOperationCompleted);
            }
            // The one-value request body is the same as in the blocking form.
            this.InvokeAsync("getAlbumQuotaValidityWise", new object[] {
                        CompId}, this.getAlbumQuotaValidityWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async validity-wise quota read.
        /// </summary>
        private void OngetAlbumQuotaValidityWiseOperationCompleted(object arg) {
            // With no handler attached, the reply is discarded.
            if ((this._getAlbumQuotaValidityWiseCompleted != null)) {
                // Unwraps the completion object passed by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the validity-wise event with the result array and status.
                this._getAlbumQuotaValidityWiseCompleted(this, new getAlbumQuotaValidityWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/getAlbumQuotaSingleValidity", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAlbumQuotaSingleValidity(int CompId, int AlbumValidityId) {
            // Reads the quota for one validity entry of a company, sent as CompId followed by
            // AlbumValidityId.
            object[] results = this.Invoke("getAlbumQuotaSingleValidity", new object[] {
                        CompId,
                        AlbumValidityId});
            // The single validity's quota is returned as the raw string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAlbumQuotaSingleValidityAsync(int CompId, int AlbumValidityId) {
            // Forwards with a null userState.
            this.getAlbumQuotaSingleValidityAsync(CompId, AlbumValidityId, null);
        }
        
        /// <remarks/>
        public void getAlbumQuotaSingleValidityAsync(int CompId, int AlbumValidityId, object userState) {
            // The single-validity callback is built the first time and reused afterwards.
            if ((this.getAlbumQuotaSingleValidityOperationCompleted == null)) {
                // The callback targets OngetAlbumQuotaSingleValidityOperationCompleted.
                this.getAlbumQuotaSingleValidityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAlbumQuotaSingleValidityOperationCompleted);
            }
            // The argument order matches the blocking getAlbumQuotaSingleValidity call.
            this.InvokeAsync("getAlbumQuotaSingleValidity", new object[] {
                        CompId,
                        AlbumValidityId}, this.getAlbumQuotaSingleValidityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async single-validity quota read.
        /// </summary>
        private void OngetAlbumQuotaSingleValidityOperationCompleted(object arg) {
            // If nobody has subscribed, nothing is raised.
            if ((this._getAlbumQuotaSingleValidityCompleted != null)) {
                // Casts the posted argument to the framework's completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the single-validity event with the completion values.
                this._getAlbumQuotaSingleValidityCompleted(this, new getAlbumQuotaSingleValidityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/updateAlbumQuotaSingleValidity", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateAlbumQuotaSingleValidity(int CompId, int AlbumValidityId, int AlbumQuota) {
            // Sets the quota for one validity entry. For example, (7, 2, 50) sends CompId 7,
            // AlbumValidityId 2 and AlbumQuota 50. Like the party update, it sends the value
            // without any range check.
            object[] results = this.Invoke("updateAlbumQuotaSingleValidity", new object[] {
                        CompId,
                        AlbumValidityId,
                        AlbumQuota});
            // The service's answer to the update is passed back as text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void updateAlbumQuotaSingleValidityAsync(int CompId, int AlbumValidityId, int AlbumQuota) {
            // Forwards the update with a null userState.
            this.updateAlbumQuotaSingleValidityAsync(CompId, AlbumValidityId, AlbumQuota, null);
        }
        
        /// <remarks/>
        public void updateAlbumQuotaSingleValidityAsync(int CompId, int AlbumValidityId, int AlbumQuota, object userState) {
            // Lazily builds the callback for async single-validity updates.
            if ((this.updateAlbumQuotaSingleValidityOperationCompleted == null)) {
                // The callback is bound to OnupdateAlbumQuotaSingleValidityOperationCompleted.
                this.updateAlbumQuotaSingleValidityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateAlbumQuotaSingleValidityOperationCompleted);
            }
            // Keeps the three-value order used by the blocking update.
            this.InvokeAsync("updateAlbumQuotaSingleValidity", new object[] {
                        CompId,
                        AlbumValidityId,
                        AlbumQuota}, this.updateAlbumQuotaSingleValidityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async single-validity quota update.
        /// </summary>
        private void OnupdateAlbumQuotaSingleValidityOperationCompleted(object arg) {
            // An update with no subscriber finishes without reporting its reply or any error.
            if ((this._updateAlbumQuotaSingleValidityCompleted != null)) {
                // Unwraps the completion object for this update.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the update event, passing the user state through so that overlapping
                // updates can be matched to their callers.
                this._updateAlbumQuotaSingleValidityCompleted(this, new updateAlbumQuotaSingleValidityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/GetAlbumId", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAlbumId(string CompId, string Month, string year) {
            // Unlike the other calls, CompId, Month and year are all typed as strings here, so
            // they go out as text exactly as the caller formats them, with no numeric conversion
            // or range check on this side.
            object[] results = this.Invoke("GetAlbumId", new object[] {
                        CompId,
                        Month,
                        year});
            // The album ID comes back as the string at index 0 of the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAlbumIdAsync(string CompId, string Month, string year) {
            // Forwards the three strings with a null userState.
            this.GetAlbumIdAsync(CompId, Month, year, null);
        }
        
        /// <remarks/>
        public void GetAlbumIdAsync(string CompId, string Month, string year, object userState) {
            // Lazily creates the GetAlbumId callback and caches it on this proxy instance.
            if ((this.GetAlbumIdOperationCompleted == null)) {
                // The callback is bound to OnGetAlbumIdOperationCompleted.
                this.GetAlbumIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlbumIdOperationCompleted);
            }
            // Sends the same three strings, in the same order, as the blocking GetAlbumId.
            this.InvokeAsync("GetAlbumId", new object[] {
                        CompId,
                        Month,
                        year}, this.GetAlbumIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async album-ID request.
        /// </summary>
        private void OnGetAlbumIdOperationCompleted(object arg) {
            // With no handler attached, the generated ID is lost.
            if ((this._getAlbumIdCompleted != null)) {
                // Casts the posted argument to reach the result and its status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the GetAlbumId event with the ID string carried in Results.
                this._getAlbumIdCompleted(this, new GetAlbumIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/CheckAlbumIdDuplicate", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckAlbumIdDuplicate(string albumId) {
            // Sends a single album ID string and waits for the service to report on it.
            object[] results = this.Invoke("CheckAlbumIdDuplicate", new object[] {
                        albumId});
            // The answer comes back as text, and the values that mean duplicate or free are
            // defined by the service, not by this client.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckAlbumIdDuplicateAsync(string albumId) {
            // Forwards with a null userState.
            this.CheckAlbumIdDuplicateAsync(albumId, null);
        }
        
        /// <remarks/>
        public void CheckAlbumIdDuplicateAsync(string albumId, object userState) {
            // The duplicate-check callback is built the first time and then reused.
            if ((this.CheckAlbumIdDuplicateOperationCompleted == null)) {
                // The callback is bound to OnCheckAlbumIdDuplicateOperationCompleted.
                this.CheckAlbumIdDuplicateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAlbumIdDuplicateOperationCompleted);
            }
            // Sends the single album ID, the same as the blocking check.
            this.InvokeAsync("CheckAlbumIdDuplicate", new object[] {
                        albumId}, this.CheckAlbumIdDuplicateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async duplicate-ID check.
        /// </summary>
        private void OnCheckAlbumIdDuplicateOperationCompleted(object arg) {
            // If no handler is attached, the check's answer is discarded.
            if ((this._checkAlbumIdDuplicateCompleted != null)) {
                // Unwraps the completion object passed by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the duplicate-check event with the answer and status.
                this._checkAlbumIdDuplicateCompleted(this, new CheckAlbumIdDuplicateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/InsertAlbum", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertAlbum(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion) {
            // The base insert form sends 28 values. Every other insert call in this class starts
            // with these same 28, in this same order, before adding its own fields. TotalImageSize
            // is a double and the counts and IDs are ints, so all of them are boxed into the
            // object array.
            object[] results = this.Invoke("InsertAlbum", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion});
            // Returns the service's reply to the insert as the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertAlbumAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion) {
            // Forwards the 28 insert arguments with a null userState.
            this.InsertAlbumAsync(CompId, partyId, AlbumID, AlbumPIN, AlbumUploadDate, AlbumServerName, FolderName, noOfFilesSelected, noOfFilesReceived, TotalImageSize, AlbumTemplateId, AlbumName, AlbumType, Remarks, jobno, createdDatetime, ShowCompdet, ShowPartydet, SoundFileName, SoundFilePath, AlbumBgMusicID, AlbumSizeID, TotalValidityDays, ValidityID, ImagePropHeightWidthInch, ImagePropHeightWidthPix, Userid, CurrentAppVersion, null);
        }
        
        /// <remarks/>
        public void InsertAlbumAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, object userState) {
            // Lazily creates the InsertAlbum callback and caches it on this proxy instance.
            if ((this.InsertAlbumOperationCompleted == null)) {
                // The callback is bound to OnInsertAlbumOperationCompleted.
                this.InsertAlbumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAlbumOperationCompleted);
            }
            // Sends the same 28 values in the same order as the blocking InsertAlbum, and echoes
            // the userState back in the completed event.
            this.InvokeAsync("InsertAlbum", new object[] {
                        CompId,
                        partyId,
                        AlbumID,
                        AlbumPIN,
                        AlbumUploadDate,
                        AlbumServerName,
                        FolderName,
                        noOfFilesSelected,
                        noOfFilesReceived,
                        TotalImageSize,
                        AlbumTemplateId,
                        AlbumName,
                        AlbumType,
                        Remarks,
                        jobno,
                        createdDatetime,
                        ShowCompdet,
                        ShowPartydet,
                        SoundFileName,
                        SoundFilePath,
                        AlbumBgMusicID,
                        AlbumSizeID,
                        TotalValidityDays,
                        ValidityID,
                        ImagePropHeightWidthInch,
                        ImagePropHeightWidthPix,
                        Userid,
                        CurrentAppVersion}, this.InsertAlbumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async InsertAlbum call.
        /// </summary>
        private void OnInsertAlbumOperationCompleted(object arg) {
            // With no subscriber, the insert's reply and any error are dropped without notice.
            if ((this._insertAlbumCompleted != null)) {
                // Casts the posted argument to the framework's completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the InsertAlbum completed event with the result array, error,
                // cancellation flag and user state.
                this._insertAlbumCompleted(this, new InsertAlbumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
