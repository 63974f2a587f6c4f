namespace ZenvaZo.weltariaservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZenvaZoWebServiceSoap", Namespace="http://zenvazo.example/")]
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetTableScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWisePartyDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseAlbumDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompWiseUserDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumTemplatesDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartyTypeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWisePaperSizeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumBGSoundDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMSScheduleDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartyRatingDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseAlbumTypeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseProductLicenseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginDetailsNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseLicenseStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseActivePlansDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseAlbumSizeCompressionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWrkingServerDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePartyWithUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIsUserNamePhoneEmailAlreadyExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSmsServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCPAlbumPreviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumPartyWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumIDWiseSmsDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumIdWiseAlbumDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumSMSSendDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseAlbumCommentDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyWiseFilteredAlbumDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCancalUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMSScheduleHoursOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMSScheduleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumWiseImageParentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageNameWiseImageIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAlbumImagesNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAlbumImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumImagesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumFWLWVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumSoundOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumStartDTOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumEndDTOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAlbumWithVideoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAlbumWithVideoWithAlbumQoutaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAlbumWithNewAlbumIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAlbumWithVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlbumQuotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlbumQuotaPartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAlbumQuotaPartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlbumQuotaValidityWiseOperationCompleted;

        private System.Threading.SendOrPostCallback getAlbumQuotaSingleValidityOperationCompleted;

        private System.Threading.SendOrPostCallback updateAlbumQuotaSingleValidityOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlbumIdOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAlbumIdDuplicateOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenewAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewAlbumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFtpDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertSMSLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentDateTimeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUploaderPartyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMSCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSOrderUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSForgotPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSForLicensekeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSForUserDatilsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private GetCompanyWiseLicenseStatusCompletedEventHandler me;
        
        private GetCompanyWiseActivePlansDetailsCompletedEventHandler mf;
        
        private GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler mg;
        
        private GetCompanyWrkingServerDetailsCompletedEventHandler mh;
        
        private InsertPartyCompletedEventHandler mi;
        
        private UpdatePartyCompletedEventHandler mj;
        
        private DeletePartyCompletedEventHandler mk;
        
        private UpdatePartyWithUserIdCompletedEventHandler ml;
        
        private GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler mm;
        
        private UpdateSmsServiceCompletedEventHandler mn;
        
        private UpdateCPAlbumPreviewCompletedEventHandler mo;
        
        private GetAlbumPartyWiseCompletedEventHandler mp;
        
        private GetAlbumIDWiseSmsDetailsCompletedEventHandler mq;
        
        private GetAlbumIdWiseAlbumDetailsCompletedEventHandler mr;
        
        private DeleteAlbumCompletedEventHandler ms;
        
        private UpdateAlbumSMSSendDetailsCompletedEventHandler mt;
        
        private GetCompanyWiseAlbumCommentDetailsCompletedEventHandler mu;
        
        private GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler mv;
        
        private UpdateCancalUploadCompletedEventHandler mw;
        
        private GetSMSScheduleHoursCompletedEventHandler mx;
        
        private GetSMSScheduleIDCompletedEventHandler my;
        
        private GetAlbumWiseImageParentIDCompletedEventHandler mz;
        
        private GetImageNameWiseImageIDCompletedEventHandler na;
        
        private AddAlbumImagesNewCompletedEventHandler nb;
        
        private AddAlbumImagesCompletedEventHandler nc;
        
        private UpdateAlbumImagesCountCompletedEventHandler nd;
        
        private UpdateAlbumFWLWVideoCompletedEventHandler ne;
        
        private UpdateAlbumSoundCompletedEventHandler nf;
        
        private UpdateAlbumStartDTCompletedEventHandler ng;
        
        private UpdateAlbumEndDTCompletedEventHandler nh;
        
        private InsertAlbumWithVideoNewCompletedEventHandler ni;
        
        private InsertAlbumWithVideoWithAlbumQoutaCompletedEventHandler nj;
        
        private InsertAlbumWithNewAlbumIdCompletedEventHandler nk;
        
        private InsertAlbumWithVideoCompletedEventHandler nl;
        
        private getAlbumQuotaCompletedEventHandler nm;
        
        private getAlbumQuotaPartyCompletedEventHandler nn;
        
        private updateAlbumQuotaPartyCompletedEventHandler no;
        
        private getAlbumQuotaValidityWiseCompletedEventHandler np;
        
        private getAlbumQuotaSingleValidityCompletedEventHandler nq;
        
        private updateAlbumQuotaSingleValidityCompletedEventHandler nr;
        
        private GetAlbumIdCompletedEventHandler ns;
        
        private CheckAlbumIdDuplicateCompletedEventHandler nt;
        
        private InsertAlbumCompletedEventHandler nu;
        
        private UpdateAlbumCompletedEventHandler nv;
        
        private RenewAlbumCompletedEventHandler nw;
        
        private GetRenewAlbumsCompletedEventHandler nx;
        
        private GetFtpDetailsCompletedEventHandler ny;
        
        private InsertSMSLogCompletedEventHandler nz;
        
        private GetCurrentDateTimeDetailsCompletedEventHandler oa;
        
        private GetUploaderPartyListCompletedEventHandler ob;
        
        private GetSMSCredentialsCompletedEventHandler oc;

		/// <remarks/>
		public ZenvaZoWebService() {
            this.Url = global::ZenvaZo.Properties.Settings.Default.ZenvaZo_weltariaservice_ZenvaZoWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetTableScriptCompletedEventHandler GetTableScriptCompleted;
        
        /// <remarks/>
        public event GetCompanyDetailsCompletedEventHandler GetCompanyDetailsCompleted;

        /// <remarks/>
        public event GetCompanyWisePartyDetailsCompletedEventHandler GetCompanyWisePartyDetailsCompleted;
        
        /// <remarks/>
        public event GetCompanyWiseAlbumDetailsCompletedEventHandler GetCompanyWiseAlbumDetailsCompleted;
        
        /// <remarks/>
        public event GetCompWiseUserDetailsCompletedEventHandler GetCompWiseUserDetailsCompleted;
        
        /// <remarks/>
        public event GetAlbumTemplatesDetailsCompletedEventHandler GetAlbumTemplatesDetailsCompleted;
        
        /// <remarks/>
        public event GetPartyTypeDetailsCompletedEventHandler GetPartyTypeDetailsCompleted;
        
        /// <remarks/>
        public event GetCompanyWisePaperSizeDetailsCompletedEventHandler GetCompanyWisePaperSizeDetailsCompleted;
        
        /// <remarks/>
        public event GetAlbumBGSoundDetailsCompletedEventHandler GetAlbumBGSoundDetailsCompleted;
        
        /// <remarks/>
        public event GetSMSScheduleDetailsCompletedEventHandler GetSMSScheduleDetailsCompleted;
        
        /// <remarks/>
        public event GetPartyRatingDetailsCompletedEventHandler GetPartyRatingDetailsCompleted;
        
        /// <remarks/>
        public event GetCompanyWiseAlbumTypeDetailsCompletedEventHandler GetCompanyWiseAlbumTypeDetailsCompleted;
        
        /// <remarks/>
        public event GetCompanyWiseProductLicenseDetailsCompletedEventHandler GetCompanyWiseProductLicenseDetailsCompleted;
        
        /// <remarks/>
        public event GetLoginDetailsCompletedEventHandler GetLoginDetailsCompleted;
        
        /// <remarks/>
        public event GetLoginDetailsNewCompletedEventHandler GetLoginDetailsNewCompleted;
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
