/*
 * Client calls for four SOAP operations: sign-in with a user name and password, company details by
 * LicKey, SMS details for an album id, and recording an album's SMS send status and schedule. Each
 * synchronous method sends its arguments through Invoke and returns the single string reply
 * without parsing it. Each ...Async pair starts InvokeAsync with a callback made on first use, and
 * that callback turns the InvokeCompletedEventArgs into the operation's own args type and raises
 * its completion event. Each SoapDocumentMethodAttribute sets the SOAPAction header and the
 * namespace of the wrapped request and response elements, and the service has to use the same ones
 * for the reply to be read.
 */
namespace ZenvaZo.weltariaservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetLoginDetails", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLoginDetails(string UserName, string Password) {
            // The credentials are sent exactly as given, and nothing here trims them or checks for
            // null or empty values.
            object[] results = this.Invoke("GetLoginDetails", new object[] {
                        UserName,
                        Password});
            // The reply comes back as one string that this method neither parses nor checks, so
            // telling a failed sign-in from a good one is left to the caller.
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void GetLoginDetailsAsync(string UserName, string Password) {
            // Without a userState, the completion handler receives null in UserState.
            this.GetLoginDetailsAsync(UserName, Password, null);
        }
        
        /// <remarks/>
        public void GetLoginDetailsAsync(string UserName, string Password, object userState) {
            if ((this.GetLoginDetailsOperationCompleted == null)) {
                this.GetLoginDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoginDetailsOperationCompleted);
            }
            this.InvokeAsync("GetLoginDetails", new object[] {
                        UserName,
                        Password}, this.GetLoginDetailsOperationCompleted, userState);
        }
        
        private void OnGetLoginDetailsOperationCompleted(object arg) {
            // These two callbacks test and invoke GetLoginDetailsCompleted and
            // GetCompanyDetailsCompleted themselves, whereas the album SMS callbacks further down
            // go through _getAlbumIDWiseSmsDetailsCompleted and
            // _updateAlbumSMSSendDetailsCompleted.
            if ((this.GetLoginDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoginDetailsCompleted(this, new GetLoginDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetCompanyDetails", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyDetails(string LicKey) {
            // LicKey is the only value sent, and the service's answer for it comes back unchanged
            // as the result string.
            object[] results = this.Invoke("GetCompanyDetails", new object[] {
                        LicKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyDetailsAsync(string LicKey) {
            this.GetCompanyDetailsAsync(LicKey, null);
        }
        
        /// <remarks/>
        public void GetCompanyDetailsAsync(string LicKey, object userState) {
            if ((this.GetCompanyDetailsOperationCompleted == null)) {
                // Created on the first async call only, then shared by every later
                // GetCompanyDetailsAsync on this instance.
                this.GetCompanyDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCompanyDetails", new object[] {
                        LicKey}, this.GetCompanyDetailsOperationCompleted, userState);
        }
        
        private void OnGetCompanyDetailsOperationCompleted(object arg) {
            if ((this.GetCompanyDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyDetailsCompleted(this, new GetCompanyDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/GetAlbumIDWiseSmsDetails", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAlbumIDWiseSmsDetails(string albumID) {
            // In the wrapped literal style the parameter name becomes the element name, so the
            // service receives albumID spelled exactly that way, case included.
            object[] results = this.Invoke("GetAlbumIDWiseSmsDetails", new object[] {
                        albumID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAlbumIDWiseSmsDetailsAsync(string albumID) {
            this.GetAlbumIDWiseSmsDetailsAsync(albumID, null);
        }
        
        /// <remarks/>
        public void GetAlbumIDWiseSmsDetailsAsync(string albumID, object userState) {
            if ((this.GetAlbumIDWiseSmsDetailsOperationCompleted == null)) {
                this.GetAlbumIDWiseSmsDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlbumIDWiseSmsDetailsOperationCompleted);
            }
            this.InvokeAsync("GetAlbumIDWiseSmsDetails", new object[] {
                        albumID}, this.GetAlbumIDWiseSmsDetailsOperationCompleted, userState);
        }
        
        private void OnGetAlbumIDWiseSmsDetailsOperationCompleted(object arg) {
            // Runs once for each completed call, including failed and cancelled ones, which reach
            // handlers through Error and Cancelled rather than as exceptions.
            if ((this._getAlbumIDWiseSmsDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this._getAlbumIDWiseSmsDetailsCompleted(this, new GetAlbumIDWiseSmsDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://photobook-service.example/UpdateAlbumSMSSendDetails", RequestNamespace="http://photobook-service.example/", ResponseNamespace="http://photobook-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateAlbumSMSSendDetails(string albumID, string SmsSentStatus, string SmsScheduledDateTime, string SmsStatusType) {
            // SmsScheduledDateTime travels as a plain string, so its date format is whatever the
            // caller builds, and nothing here converts or checks it.
            object[] results = this.Invoke("UpdateAlbumSMSSendDetails", new object[] {
                        albumID,
                        SmsSentStatus,
                        SmsScheduledDateTime,
                        SmsStatusType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAlbumSMSSendDetailsAsync(string albumID, string SmsSentStatus, string SmsScheduledDateTime, string SmsStatusType) {
            this.UpdateAlbumSMSSendDetailsAsync(albumID, SmsSentStatus, SmsScheduledDateTime, SmsStatusType, null);
        }
        
        /// <remarks/>
        public void UpdateAlbumSMSSendDetailsAsync(string albumID, string SmsSentStatus, string SmsScheduledDateTime, string SmsStatusType, object userState) {
            if ((this.UpdateAlbumSMSSendDetailsOperationCompleted == null)) {
                this.UpdateAlbumSMSSendDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlbumSMSSendDetailsOperationCompleted);
            }
            // The async form sends the same four values in the same order, which must follow the
            // parameter list of UpdateAlbumSMSSendDetails.
            this.InvokeAsync("UpdateAlbumSMSSendDetails", new object[] {
                        albumID,
                        SmsSentStatus,
                        SmsScheduledDateTime,
                        SmsStatusType}, this.UpdateAlbumSMSSendDetailsOperationCompleted, userState);
        }
        
        private void OnUpdateAlbumSMSSendDetailsOperationCompleted(object arg) {
            if ((this._updateAlbumSMSSendDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the outcome are passed on unchanged, including the userState
                // given to UpdateAlbumSMSSendDetailsAsync.
                this._updateAlbumSMSSendDetailsCompleted(this, new UpdateAlbumSMSSendDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
