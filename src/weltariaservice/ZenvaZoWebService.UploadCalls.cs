/*
 * Client-side proxy calls for a remote photobook SOAP service: registering and updating albums,
 * their images, videos, sound and upload timestamps, and looking up SMS schedule values and image
 * identifiers. Most operations come in four parts. A blocking method packs its arguments into an
 * object array in declaration order, calls Invoke and casts the first returned value to string. A
 * short Async overload forwards a null user state to a full Async overload, which lazily caches a
 * SendOrPostCallback and starts InvokeAsync. A private completion handler turns the base class's
 * InvokeCompletedEventArgs into a per-operation event args object and calls that operation's
 * completed delegate, dropping the result silently if no delegate is attached when the call
 * finishes.
 */
namespace ZenvaZo.weltariaservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the album-details request without a user state, so the completed event reports a
        /// null UserState and cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void GetCompanyWiseFilteredAlbumDetailsAsync(int CompID, string AlbumIDs) {
            this.GetCompanyWiseFilteredAlbumDetailsAsync(CompID, AlbumIDs, null);
        }
        
        /// <summary>
        /// Non-blocking form: returns as soon as the request is queued, and the outcome arrives
        /// only through the completed delegate invoked by
        /// OnGetCompanyWiseFilteredAlbumDetailsOperationCompleted. The userState object is handed
        /// back unchanged in the event args and identifies the call to CancelAsync.
        /// </summary>
        public void GetCompanyWiseFilteredAlbumDetailsAsync(int CompID, string AlbumIDs, object userState) {
            // The callback delegate is built on first use and then reused for every later call of
            // this operation, so repeated calls do not each allocate a new delegate wrapping the
            // same handler.
            if ((this.GetCompanyWiseFilteredAlbumDetailsOperationCompleted == null)) {
                this.GetCompanyWiseFilteredAlbumDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyWiseFilteredAlbumDetailsOperationCompleted);
            }
            // InvokeAsync looks up the operation by this name on the proxy type and maps the array
            // onto its parameters by position, so CompID must stay first and AlbumIDs second. The
            // base class captures the caller's synchronization context here, which is why the
            // completion callback later runs on that context (for example the UI thread) rather
            // than on a worker thread.
            this.InvokeAsync("GetCompanyWiseFilteredAlbumDetails", new object[] {
                        CompID,
                        AlbumIDs}, this.GetCompanyWiseFilteredAlbumDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the raw completion from the base class and re-raises it as the
        /// operation-specific event; it runs once per finished, failed or cancelled call.
        /// </summary>
        private void OnGetCompanyWiseFilteredAlbumDetailsOperationCompleted(object arg) {
            // With no subscriber the response is discarded, including any Error, so a caller that
            // needs the result or failure must attach its handler before the call can complete.
            if ((this._getCompanyWiseFilteredAlbumDetailsCompleted != null)) {
                // The cast holds because InvokeAsync always delivers an InvokeCompletedEventArgs
                // to the callback registered for it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four pieces are passed through as they are: Results is the whole
                // deserialized response array, Error carries a SOAP fault or transport failure,
                // and Cancelled is true after CancelAsync with the same user state.
                this._getCompanyWiseFilteredAlbumDetailsCompleted(this, new GetCompanyWiseFilteredAlbumDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation in
        /// the given namespace, holding one child element per parameter named exactly like the C#
        /// parameter. Renaming the method or a parameter here changes the message on the wire, and
        /// the SOAPAction header sent is the first URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateCancalUpload", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCancalUpload(int Id, string CurDateTime, string Remarks, int NoOfFilesReceived) {
            // Blocks the calling thread until the response arrives. A SOAP fault from the service
            // surfaces as a SoapException, and a network or HTTP failure as a WebException, with
            // no retry. For Id 7 and NoOfFilesReceived 3 the array sent is {7, CurDateTime,
            // Remarks, 3}, in parameter order.
            object[] results = this.Invoke("UpdateCancalUpload", new object[] {
                        Id,
                        CurDateTime,
                        Remarks,
                        NoOfFilesReceived});
            // results holds the deserialized return value at index 0. A missing or nil return
            // stays null after the cast instead of throwing, so callers should expect a null
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: forwards all four upload values with a null user state to the
        /// overload below.
        /// </summary>
        public void UpdateCancalUploadAsync(int Id, string CurDateTime, string Remarks, int NoOfFilesReceived) {
            this.UpdateCancalUploadAsync(Id, CurDateTime, Remarks, NoOfFilesReceived, null);
        }
        
        /// <summary>
        /// Same arguments as the blocking UpdateCancalUpload, but it returns immediately, and the
        /// string result is delivered through the completed delegate raised from
        /// OnUpdateCancalUploadOperationCompleted.
        /// </summary>
        public void UpdateCancalUploadAsync(int Id, string CurDateTime, string Remarks, int NoOfFilesReceived, object userState) {
            // Lazily creates and caches the completion callback the first time this operation is
            // started asynchronously.
            if ((this.UpdateCancalUploadOperationCompleted == null)) {
                this.UpdateCancalUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCancalUploadOperationCompleted);
            }
            // The array order (Id, CurDateTime, Remarks, NoOfFilesReceived) must match the
            // blocking method's parameter order, because InvokeAsync serializes the values
            // positionally against that method's metadata. CurDateTime travels as plain text, so
            // its format is whatever the caller produced.
            this.InvokeAsync("UpdateCancalUpload", new object[] {
                        Id,
                        CurDateTime,
                        Remarks,
                        NoOfFilesReceived}, this.UpdateCancalUploadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdateCancalUpload; the base class posts it through the captured
        /// context once the response, a fault or a cancellation is known.
        /// </summary>
        private void OnUpdateCancalUploadOperationCompleted(object arg) {
            // Without an attached delegate nothing is raised, and a failed call goes unnoticed.
            if ((this._updateCancalUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped completion data in UpdateCancalUploadCompletedEventArgs so
                // subscribers receive the operation-specific type, with Error and Cancelled
                // unchanged.
                this._updateCancalUploadCompleted(this, new UpdateCancalUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding: the single DelayID parameter becomes a child element named
        /// DelayID under a GetSMSScheduleHours request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetSMSScheduleHours", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSMSScheduleHours(string DelayID) {
            // Sends DelayID as a string even if it holds a number; any parsing is up to the
            // service.
            object[] results = this.Invoke("GetSMSScheduleHours", new object[] {
                        DelayID});
            // Returns the service's string reply as is; this proxy does no conversion to a numeric
            // hour count.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSMSScheduleHours without a user state, so the call cannot be cancelled or
        /// matched individually by state object.
        /// </summary>
        public void GetSMSScheduleHoursAsync(string DelayID) {
            this.GetSMSScheduleHoursAsync(DelayID, null);
        }
        
        /// <summary>
        /// Asynchronous lookup; the string result reaches the caller only through the delegate
        /// raised from OnGetSMSScheduleHoursOperationCompleted.
        /// </summary>
        public void GetSMSScheduleHoursAsync(string DelayID, object userState) {
            // Builds the shared completion callback once per proxy instance and reuses it
            // afterwards.
            if ((this.GetSMSScheduleHoursOperationCompleted == null)) {
                this.GetSMSScheduleHoursOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSMSScheduleHoursOperationCompleted);
            }
            // One-element argument array, matched by position to the DelayID parameter of the
            // blocking method.
            this.InvokeAsync("GetSMSScheduleHours", new object[] {
                        DelayID}, this.GetSMSScheduleHoursOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data for GetSMSScheduleHours into its typed event args.
        /// </summary>
        private void OnGetSMSScheduleHoursOperationCompleted(object arg) {
            // With no subscriber the reply, or any error, is dropped.
            if ((this._getSMSScheduleHoursCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array along; the typed args class decides how the first
                // element is exposed.
                this._getSMSScheduleHoursCompleted(this, new GetSMSScheduleHoursCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire parameter is named CompID and typed as string here, while
        /// GetCompanyWiseFilteredAlbumDetailsAsync sends its CompID as an int. The XML element name
        /// is the same, but the declared type follows this signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetSMSScheduleID", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSMSScheduleID(string CompID) {
            // Blocks until the service answers; faults are raised as exceptions rather than
            // returned in the string.
            object[] results = this.Invoke("GetSMSScheduleID", new object[] {
                        CompID});
            // Index 0 is the operation's return value; a nil response yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant of the asynchronous GetSMSScheduleID call.
        /// </summary>
        public void GetSMSScheduleIDAsync(string CompID) {
            this.GetSMSScheduleIDAsync(CompID, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives later through the completed delegate, carrying
        /// the same userState passed here.
        /// </summary>
        public void GetSMSScheduleIDAsync(string CompID, object userState) {
            // The callback field starts out null and is filled on the first asynchronous call of
            // this operation.
            if ((this.GetSMSScheduleIDOperationCompleted == null)) {
                this.GetSMSScheduleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSMSScheduleIDOperationCompleted);
            }
            // CompID is the only argument and must stay the single array element.
            this.InvokeAsync("GetSMSScheduleID", new object[] {
                        CompID}, this.GetSMSScheduleIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for GetSMSScheduleID on the context captured when the call
        /// was started.
        /// </summary>
        private void OnGetSMSScheduleIDOperationCompleted(object arg) {
            // Skips raising when nothing is subscribed, so unobserved failures vanish.
            if ((this._getSMSScheduleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded as they are, letting subscribers
                // check failure or cancellation before reading the result.
                this._getSMSScheduleIDCompleted(this, new GetSMSScheduleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter element is named albumID, in lowercase camel form, unlike the PascalCase
        /// names of most other operations; the XML element name is case-sensitive and must match
        /// the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetAlbumWiseImageParentID", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAlbumWiseImageParentID(string albumID) {
            // Synchronous lookup keyed by albumID, sent as a string.
            object[] results = this.Invoke("GetAlbumWiseImageParentID", new object[] {
                        albumID});
            // The returned identifier comes back as a string; callers that need it as an int for
            // GetImageNameWiseImageID have to convert it themselves.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void GetAlbumWiseImageParentIDAsync(string albumID) {
            this.GetAlbumWiseImageParentIDAsync(albumID, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetAlbumWiseImageParentID; the result surfaces through the delegate
        /// called from OnGetAlbumWiseImageParentIDOperationCompleted.
        /// </summary>
        public void GetAlbumWiseImageParentIDAsync(string albumID, object userState) {
            // Lazy one-time creation of the completion callback for this operation.
            if ((this.GetAlbumWiseImageParentIDOperationCompleted == null)) {
                this.GetAlbumWiseImageParentIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlbumWiseImageParentIDOperationCompleted);
            }
            // The single albumID value is mapped positionally onto the request element.
            this.InvokeAsync("GetAlbumWiseImageParentID", new object[] {
                        albumID}, this.GetAlbumWiseImageParentIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that turns the generic completion of GetAlbumWiseImageParentID into its typed
        /// event.
        /// </summary>
        private void OnGetAlbumWiseImageParentIDOperationCompleted(object arg) {
            // No subscriber means no notification, even when the call failed.
            if ((this._getAlbumWiseImageParentIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped completion is repackaged without inspecting it; a call that failed
                // still raises the event, with Error set.
                this._getAlbumWiseImageParentIDCompleted(this, new GetAlbumWiseImageParentIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two wrapped parameters, ImageParentID as xsd:int and PhotoName as string, sent as
        /// sibling elements in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetImageNameWiseImageID", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetImageNameWiseImageID(int ImageParentID, string PhotoName) {
            // ImageParentID is typed int here, so a string identifier from an earlier lookup must
            // be parsed before calling.
            object[] results = this.Invoke("GetImageNameWiseImageID", new object[] {
                        ImageParentID,
                        PhotoName});
            // The image identifier is returned as a string; null if the response carries no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the image-ID lookup without a user state.
        /// </summary>
        public void GetImageNameWiseImageIDAsync(int ImageParentID, string PhotoName) {
            this.GetImageNameWiseImageIDAsync(ImageParentID, PhotoName, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the outcome is reported through the completed delegate along with
        /// the given userState.
        /// </summary>
        public void GetImageNameWiseImageIDAsync(int ImageParentID, string PhotoName, object userState) {
            // Completion callback is built on first use and cached in its field for later calls.
            if ((this.GetImageNameWiseImageIDOperationCompleted == null)) {
                this.GetImageNameWiseImageIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageNameWiseImageIDOperationCompleted);
            }
            // Order ImageParentID then PhotoName must match the blocking method, because values
            // are bound by position.
            this.InvokeAsync("GetImageNameWiseImageID", new object[] {
                        ImageParentID,
                        PhotoName}, this.GetImageNameWiseImageIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for GetImageNameWiseImageID.
        /// </summary>
        private void OnGetImageNameWiseImageIDOperationCompleted(object arg) {
            // Results are discarded when no delegate is attached.
            if ((this._getImageNameWiseImageIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged into the typed args
                // object.
                this._getImageNameWiseImageIDCompleted(this, new GetImageNameWiseImageIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four string parameters in the wrapped request: AlbumImages, compId, partyId and
        /// imageParentId. Identifiers are sent as text here, unlike the int parameters of several
        /// neighbouring operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/AddAlbumImagesNew", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddAlbumImagesNew(string AlbumImages, string compId, string partyId, string imageParentId) {
            // Sends AlbumImages as one string; any structure inside it (for example a serialized
            // list) is carried as opaque text and interpreted only by the service.
            object[] results = this.Invoke("AddAlbumImagesNew", new object[] {
                        AlbumImages,
                        compId,
                        partyId,
                        imageParentId});
            // Returns the service's reply string; a failure on the service side arrives either as
            // an exception or as whatever text the service chooses to return.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of AddAlbumImagesNewAsync.
        /// </summary>
        public void AddAlbumImagesNewAsync(string AlbumImages, string compId, string partyId, string imageParentId) {
            this.AddAlbumImagesNewAsync(AlbumImages, compId, partyId, imageParentId, null);
        }
        
        /// <summary>
        /// Asynchronous upload registration; the caller regains control at once and learns the
        /// outcome from the completed delegate.
        /// </summary>
        public void AddAlbumImagesNewAsync(string AlbumImages, string compId, string partyId, string imageParentId, object userState) {
            // The callback is created only the first time and reused for later asynchronous calls.
            if ((this.AddAlbumImagesNewOperationCompleted == null)) {
                this.AddAlbumImagesNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAlbumImagesNewOperationCompleted);
            }
            // Argument order AlbumImages, compId, partyId, imageParentId has to stay aligned with
            // the blocking method's signature.
            this.InvokeAsync("AddAlbumImagesNew", new object[] {
                        AlbumImages,
                        compId,
                        partyId,
                        imageParentId}, this.AddAlbumImagesNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddAlbumImagesNew, run through the synchronization context
        /// captured at the start of the call.
        /// </summary>
        private void OnAddAlbumImagesNewOperationCompleted(object arg) {
            // If no delegate is attached, the completion is ignored.
            if ((this._addAlbumImagesNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw response array and any error without inspecting
                // them.
                this._addAlbumImagesNewCompleted(this, new AddAlbumImagesNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-parameter variant: only the AlbumImages string is sent, with no company, party or
        /// parent identifiers as separate elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/AddAlbumImages", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddAlbumImages(string AlbumImages) {
            // Blocking call carrying the whole AlbumImages payload as one string element.
            object[] results = this.Invoke("AddAlbumImages", new object[] {
                        AlbumImages});
            // First element of the response is the string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddAlbumImages without a user state.
        /// </summary>
        public void AddAlbumImagesAsync(string AlbumImages) {
            this.AddAlbumImagesAsync(AlbumImages, null);
        }
        
        /// <summary>
        /// Asynchronous form; completion and result arrive through the delegate called from
        /// OnAddAlbumImagesOperationCompleted.
        /// </summary>
        public void AddAlbumImagesAsync(string AlbumImages, object userState) {
            // Creates the cached completion callback on the first asynchronous call.
            if ((this.AddAlbumImagesOperationCompleted == null)) {
                this.AddAlbumImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAlbumImagesOperationCompleted);
            }
            // One argument, bound by position to AlbumImages.
            this.InvokeAsync("AddAlbumImages", new object[] {
                        AlbumImages}, this.AddAlbumImagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion for AddAlbumImages into its typed event.
        /// </summary>
        private void OnAddAlbumImagesOperationCompleted(object arg) {
            // Silently does nothing when there is no subscriber.
            if ((this._addAlbumImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all completion data unchanged.
                this._addAlbumImagesCompleted(this, new AddAlbumImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// noofFiles is an xsd:int and albumID a string; the element names follow these exact
        /// parameter spellings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateAlbumImagesCount", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAlbumImagesCount(int noofFiles, string albumID) {
            // Sends the file count and album identifier in that order; a negative or zero count is
            // passed through without any check here.
            object[] results = this.Invoke("UpdateAlbumImagesCount", new object[] {
                        noofFiles,
                        albumID});
            // Reply string from the service, or null if it returns nothing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateAlbumImagesCountAsync(int noofFiles, string albumID) {
            this.UpdateAlbumImagesCountAsync(noofFiles, albumID, null);
        }
        
        /// <summary>
        /// Asynchronous count update; the result arrives later through the completed delegate.
        /// </summary>
        public void UpdateAlbumImagesCountAsync(int noofFiles, string albumID, object userState) {
            // Lazily builds and caches the callback for this operation.
            if ((this.UpdateAlbumImagesCountOperationCompleted == null)) {
                this.UpdateAlbumImagesCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumImagesCountOperationCompleted);
            }
            // Order noofFiles, albumID must match the blocking method for positional binding.
            this.InvokeAsync("UpdateAlbumImagesCount", new object[] {
                        noofFiles,
                        albumID}, this.UpdateAlbumImagesCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for UpdateAlbumImagesCount.
        /// </summary>
        private void OnUpdateAlbumImagesCountOperationCompleted(object arg) {
            // Without a subscriber, the outcome, including any error, is lost.
            if ((this._updateAlbumImagesCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event receives the raw response array plus error, cancellation flag and user
                // state.
                this._updateAlbumImagesCountCompleted(this, new UpdateAlbumImagesCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string parameters: VideoPath, FileSeqType and albumID. FileSeqType is free text
        /// here, so its accepted values are set by the service, not by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateAlbumFWLWVideo", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAlbumFWLWVideo(string VideoPath, string FileSeqType, string albumID) {
            // Blocking call; the three values are sent in signature order.
            object[] results = this.Invoke("UpdateAlbumFWLWVideo", new object[] {
                        VideoPath,
                        FileSeqType,
                        albumID});
            // Returns the reply string from index 0 of the response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant of the video update.
        /// </summary>
        public void UpdateAlbumFWLWVideoAsync(string VideoPath, string FileSeqType, string albumID) {
            this.UpdateAlbumFWLWVideoAsync(VideoPath, FileSeqType, albumID, null);
        }
        
        /// <summary>
        /// Asynchronous video path update; the reply is delivered through the completed delegate
        /// along with userState.
        /// </summary>
        public void UpdateAlbumFWLWVideoAsync(string VideoPath, string FileSeqType, string albumID, object userState) {
            // Callback created on first use and kept for later calls.
            if ((this.UpdateAlbumFWLWVideoOperationCompleted == null)) {
                this.UpdateAlbumFWLWVideoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumFWLWVideoOperationCompleted);
            }
            // VideoPath, FileSeqType, albumID must keep the blocking method's order.
            this.InvokeAsync("UpdateAlbumFWLWVideo", new object[] {
                        VideoPath,
                        FileSeqType,
                        albumID}, this.UpdateAlbumFWLWVideoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises the typed UpdateAlbumFWLWVideo event.
        /// </summary>
        private void OnUpdateAlbumFWLWVideoOperationCompleted(object arg) {
            // Skips notification when no delegate is attached.
            if ((this._updateAlbumFWLWVideoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data through unchanged.
                this._updateAlbumFWLWVideoCompleted(this, new UpdateAlbumFWLWVideoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends both a sound file name and a path, plus the album identifier, as three string
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateAlbumSound", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAlbumSound(string SoundfileName, string SoundFilePath, string albumID) {
            // Blocking update; SoundfileName and SoundFilePath are separate arguments, and this
            // proxy neither combines nor checks them.
            object[] results = this.Invoke("UpdateAlbumSound", new object[] {
                        SoundfileName,
                        SoundFilePath,
                        albumID});
            // String reply from the service.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full asynchronous overload with a null user state.
        /// </summary>
        public void UpdateAlbumSoundAsync(string SoundfileName, string SoundFilePath, string albumID) {
            this.UpdateAlbumSoundAsync(SoundfileName, SoundFilePath, albumID, null);
        }
        
        /// <summary>
        /// Non-blocking sound update; completion is reported through the delegate raised in
        /// OnUpdateAlbumSoundOperationCompleted.
        /// </summary>
        public void UpdateAlbumSoundAsync(string SoundfileName, string SoundFilePath, string albumID, object userState) {
            // Builds the completion callback once and reuses it.
            if ((this.UpdateAlbumSoundOperationCompleted == null)) {
                this.UpdateAlbumSoundOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumSoundOperationCompleted);
            }
            // Positional order SoundfileName, SoundFilePath, albumID must match the blocking
            // method.
            this.InvokeAsync("UpdateAlbumSound", new object[] {
                        SoundfileName,
                        SoundFilePath,
                        albumID}, this.UpdateAlbumSoundOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for UpdateAlbumSound.
        /// </summary>
        private void OnUpdateAlbumSoundOperationCompleted(object arg) {
            // No subscriber, no event, and any error goes unseen.
            if ((this._updateAlbumSoundCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and user state.
                this._updateAlbumSoundCompleted(this, new UpdateAlbumSoundCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The start timestamp travels as a string, so this proxy does no date parsing or time-zone
        /// conversion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateAlbumStartDT", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAlbumStartDT(string UploadSDateTime, string albumID) {
            // Blocking call sending UploadSDateTime before albumID.
            object[] results = this.Invoke("UpdateAlbumStartDT", new object[] {
                        UploadSDateTime,
                        albumID});
            // Returns the service's reply text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void UpdateAlbumStartDTAsync(string UploadSDateTime, string albumID) {
            this.UpdateAlbumStartDTAsync(UploadSDateTime, albumID, null);
        }
        
        /// <summary>
        /// Asynchronous start-time update; the caller is notified through the completed delegate.
        /// </summary>
        public void UpdateAlbumStartDTAsync(string UploadSDateTime, string albumID, object userState) {
            // Lazy, cached creation of the completion callback.
            if ((this.UpdateAlbumStartDTOperationCompleted == null)) {
                this.UpdateAlbumStartDTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumStartDTOperationCompleted);
            }
            // Argument order must mirror the blocking method's parameters.
            this.InvokeAsync("UpdateAlbumStartDT", new object[] {
                        UploadSDateTime,
                        albumID}, this.UpdateAlbumStartDTOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for UpdateAlbumStartDT.
        /// </summary>
        private void OnUpdateAlbumStartDTOperationCompleted(object arg) {
            // Returns without notifying anyone if no delegate is attached.
            if ((this._updateAlbumStartDTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is forwarded unchanged.
                this._updateAlbumStartDTCompleted(this, new UpdateAlbumStartDTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Closes an upload: two timestamp strings followed by two ints. Here the album is
        /// identified by the int AID, unlike the string albumID used by the other update operations
        /// in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateAlbumEndDT", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAlbumEndDT(string UploadEDateTime, string ValidDT, int NoFileRec, int AID) {
            // Sends UploadEDateTime, ValidDT, NoFileRec and AID in order; the two ints are
            // serialized as xsd:int.
            object[] results = this.Invoke("UpdateAlbumEndDT", new object[] {
                        UploadEDateTime,
                        ValidDT,
                        NoFileRec,
                        AID});
            // Index 0 of the response is the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the end-of-upload values with a null user state.
        /// </summary>
        public void UpdateAlbumEndDTAsync(string UploadEDateTime, string ValidDT, int NoFileRec, int AID) {
            this.UpdateAlbumEndDTAsync(UploadEDateTime, ValidDT, NoFileRec, AID, null);
        }
        
        /// <summary>
        /// Non-blocking end-time update; its outcome arrives through the completed delegate.
        /// </summary>
        public void UpdateAlbumEndDTAsync(string UploadEDateTime, string ValidDT, int NoFileRec, int AID, object userState) {
            // Completion callback is created once and kept in its field.
            if ((this.UpdateAlbumEndDTOperationCompleted == null)) {
                this.UpdateAlbumEndDTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumEndDTOperationCompleted);
            }
            // Keep this four-value order identical to the blocking method's signature.
            this.InvokeAsync("UpdateAlbumEndDT", new object[] {
                        UploadEDateTime,
                        ValidDT,
                        NoFileRec,
                        AID}, this.UpdateAlbumEndDTOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for UpdateAlbumEndDT.
        /// </summary>
        private void OnUpdateAlbumEndDTOperationCompleted(object arg) {
            // Skips raising the event when unsubscribed.
            if ((this._updateAlbumEndDTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes through the response array, error, cancelled flag and user state.
                this._updateAlbumEndDTCompleted(this, new UpdateAlbumEndDTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Registers a new album with 33 wrapped parameters; each becomes a child element named
        /// exactly after its C# parameter. TotalImageSize is sent as xsd:double, the counts and IDs
        /// as xsd:int, and the Y/N flags (ShowCompdet, ShowPartydet, HasVideoYN, isRipperAlbumYN)
        /// as plain strings whose meaning the service decides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/InsertAlbumWithVideoNew", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertAlbumWithVideoNew(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo) {
            // All 33 values must stay in signature order. Swapping two arguments of the same type,
            // such as noOfFilesSelected and noOfFilesReceived, still compiles and serializes, but
            // sends each value under the other's element name.
            object[] results = this.Invoke("InsertAlbumWithVideoNew", new object[] {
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
                        RipperJobNo});
            // Returns the service's reply string for the new album, or null if none is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every album field plus a null user state to the full overload.
        /// </summary>
        public void InsertAlbumWithVideoNewAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo) {
            this.InsertAlbumWithVideoNewAsync(CompId, partyId, AlbumID, AlbumPIN, AlbumUploadDate, AlbumServerName, FolderName, noOfFilesSelected, noOfFilesReceived, TotalImageSize, AlbumTemplateId, AlbumName, AlbumType, Remarks, jobno, createdDatetime, ShowCompdet, ShowPartydet, SoundFileName, SoundFilePath, AlbumBgMusicID, AlbumSizeID, TotalValidityDays, ValidityID, ImagePropHeightWidthInch, ImagePropHeightWidthPix, Userid, CurrentAppVersion, HasVideoYN, FWPVideoPath, LWPVideoPath, isRipperAlbumYN, RipperJobNo, null);
        }
        
        /// <summary>
        /// Asynchronous album registration; returns immediately, and the reply reaches the caller
        /// through the delegate raised from OnInsertAlbumWithVideoNewOperationCompleted.
        /// </summary>
        public void InsertAlbumWithVideoNewAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, object userState) {
            // Builds the completion callback on first use and caches it for later inserts.
            if ((this.InsertAlbumWithVideoNewOperationCompleted == null)) {
                this.InsertAlbumWithVideoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAlbumWithVideoNewOperationCompleted);
            }
            // Same 33-value order as the blocking InsertAlbumWithVideoNew, because InvokeAsync
            // binds values by position against that method's metadata.
            this.InvokeAsync("InsertAlbumWithVideoNew", new object[] {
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
                        RipperJobNo}, this.InsertAlbumWithVideoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for InsertAlbumWithVideoNew on the captured context.
        /// </summary>
        private void OnInsertAlbumWithVideoNewOperationCompleted(object arg) {
            // With no subscriber the insert result, or its failure, is discarded.
            if ((this._insertAlbumWithVideoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data unchanged into the typed args.
                this._insertAlbumWithVideoNewCompleted(this, new InsertAlbumWithVideoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same 33 album fields as InsertAlbumWithVideoNew, followed by two extra elements:
        /// isLabLogin, serialized as xsd:boolean true or false, and LoginPartyId as a string. The
        /// SOAP action and element name differ, so the service treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/InsertAlbumWithVideoWithAlbumQouta", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertAlbumWithVideoWithAlbumQouta(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, bool isLabLogin, string LoginPartyId) {
            // The 35-value array keeps the shared fields in the same positions as
            // InsertAlbumWithVideoNew and appends isLabLogin and LoginPartyId last, matching the
            // signature.
            object[] results = this.Invoke("InsertAlbumWithVideoWithAlbumQouta", new object[] {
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
                        LoginPartyId});
            // Reply string from index 0 of the response.
            return ((string)(results[0]));
        }
        
        public void InsertAlbumWithVideoWithAlbumQoutaAsync(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string SoundFileName, string SoundFilePath, int AlbumBgMusicID, int AlbumSizeID, int TotalValidityDays, int ValidityID, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string Userid, string CurrentAppVersion, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, bool isLabLogin, string LoginPartyId) {
            // Passes all 35 values and a null user state on to the overload that also takes
            // userState.
            this.InsertAlbumWithVideoWithAlbumQoutaAsync(CompId, partyId, AlbumID, AlbumPIN, AlbumUploadDate, AlbumServerName, FolderName, noOfFilesSelected, noOfFilesReceived, TotalImageSize, AlbumTemplateId, AlbumName, AlbumType, Remarks, jobno, createdDatetime, ShowCompdet, ShowPartydet, SoundFileName, SoundFilePath, AlbumBgMusicID, AlbumSizeID, TotalValidityDays, ValidityID, ImagePropHeightWidthInch, ImagePropHeightWidthPix, Userid, CurrentAppVersion, HasVideoYN, FWPVideoPath, LWPVideoPath, isRipperAlbumYN, RipperJobNo, isLabLogin, LoginPartyId, null);
        }
    }
}
