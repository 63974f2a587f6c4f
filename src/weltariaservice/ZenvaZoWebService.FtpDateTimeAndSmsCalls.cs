/*
 * Client calls for three SOAP operations: getting FTP details for a company id, getting the
 * current date and time, and sending an order-upload SMS. Each synchronous method passes its
 * arguments to Invoke under the operation's name and casts the first result to string. Each
 * ...Async method creates its SendOrPostCallback on first use, starts InvokeAsync and returns at
 * once. That callback later wraps the InvokeCompletedEventArgs into the operation's own args type
 * and raises its completion event if a handler is attached. The FTP and date callbacks raise
 * through private backing fields, while the SMS callback raises the field-like event declared
 * here.
 */
namespace ZenvaZo.weltariaservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SendSMSOrderUploadCompletedEventHandler SendSMSOrderUploadCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/GetFtpDetails", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFtpDetails(string CompId) {
            // Invoke finds this method by the given name to read its SOAP attribute and parameter
            // list, so the string must match the method name exactly, and a SOAP fault from the
            // service is thrown here as an exception.
            object[] results = this.Invoke("GetFtpDetails", new object[] {
                        CompId});
            // Element 0 is the deserialized return value, already of the declared string type, so
            // the cast only restores the static type.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFtpDetailsAsync(string CompId) {
            // Passes null as userState, so the completion handler cannot tell two such calls in
            // flight apart.
            this.GetFtpDetailsAsync(CompId, null);
        }
        
        /// <remarks/>
        public void GetFtpDetailsAsync(string CompId, object userState) {
            // The callback delegate is made once and reused by every later async call on this
            // instance.
            if ((this.GetFtpDetailsOperationCompleted == null)) {
                this.GetFtpDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFtpDetailsOperationCompleted);
            }
            this.InvokeAsync("GetFtpDetails", new object[] {
                        CompId}, this.GetFtpDetailsOperationCompleted, userState);
        }
        
        private void OnGetFtpDetailsOperationCompleted(object arg) {
            if ((this._getFtpDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this._getFtpDetailsCompleted(this, new GetFtpDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/GetCurrentDateTimeDetails", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentDateTimeDetails() {
            // The empty array matches the operation's empty parameter list, and the reply is a
            // single string.
            object[] results = this.Invoke("GetCurrentDateTimeDetails", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentDateTimeDetailsAsync() {
            this.GetCurrentDateTimeDetailsAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentDateTimeDetailsAsync(object userState) {
            if ((this.GetCurrentDateTimeDetailsOperationCompleted == null)) {
                this.GetCurrentDateTimeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDateTimeDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCurrentDateTimeDetails", new object[] {}, this.GetCurrentDateTimeDetailsOperationCompleted, userState);
        }
        
        private void OnGetCurrentDateTimeDetailsOperationCompleted(object arg) {
            if ((this._getCurrentDateTimeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this._getCurrentDateTimeDetailsCompleted(this, new GetCurrentDateTimeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenvazo.com/SendSMSOrderUpload", RequestNamespace="http://zenvazo.com/", ResponseNamespace="http://zenvazo.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendSMSOrderUpload(string MobileNo, string CompId, string SmsPurpose, string AlbumId, string AlbumName, string AlbumUrl) {
            // Invoke matches these values to the method's parameters by position, so their order
            // must follow the signature above, whatever the values are named.
            object[] results = this.Invoke("SendSMSOrderUpload", new object[] {
                        MobileNo,
                        CompId,
                        SmsPurpose,
                        AlbumId,
                        AlbumName,
                        AlbumUrl});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendSMSOrderUploadAsync(string MobileNo, string CompId, string SmsPurpose, string AlbumId, string AlbumName, string AlbumUrl) {
            this.SendSMSOrderUploadAsync(MobileNo, CompId, SmsPurpose, AlbumId, AlbumName, AlbumUrl, null);
        }
        
        /// <remarks/>
        public void SendSMSOrderUploadAsync(string MobileNo, string CompId, string SmsPurpose, string AlbumId, string AlbumName, string AlbumUrl, object userState) {
            if ((this.SendSMSOrderUploadOperationCompleted == null)) {
                this.SendSMSOrderUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSMSOrderUploadOperationCompleted);
            }
            this.InvokeAsync("SendSMSOrderUpload", new object[] {
                        MobileNo,
                        CompId,
                        SmsPurpose,
                        AlbumId,
                        AlbumName,
                        AlbumUrl}, this.SendSMSOrderUploadOperationCompleted, userState);
        }
        
        private void OnSendSMSOrderUploadOperationCompleted(object arg) {
            // This event is field-like, so it is itself the delegate tested and invoked here, and
            // with no handler attached the SMS result, including any error, is dropped without
            // anything being raised.
            if ((this.SendSMSOrderUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendSMSOrderUploadCompleted(this, new SendSMSOrderUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
