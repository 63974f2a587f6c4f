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
        
        private GetCompanyWiseLicenseStatusCompletedEventHandler _getCompanyWiseLicenseStatusCompleted;
        
        private GetCompanyWiseActivePlansDetailsCompletedEventHandler _getCompanyWiseActivePlansDetailsCompleted;
        
        private GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler _getCompanyWiseAlbumSizeCompressionDetailsCompleted;
        
        private GetCompanyWrkingServerDetailsCompletedEventHandler _getCompanyWrkingServerDetailsCompleted;
        
        private InsertPartyCompletedEventHandler _insertPartyCompleted;
        
        private UpdatePartyCompletedEventHandler _updatePartyCompleted;
        
        private DeletePartyCompletedEventHandler _deletePartyCompleted;
        
        private UpdatePartyWithUserIdCompletedEventHandler _updatePartyWithUserIdCompleted;
        
        private GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler _getIsUserNamePhoneEmailAlreadyExistCompleted;
        
        private UpdateSmsServiceCompletedEventHandler _updateSmsServiceCompleted;
        
        private UpdateCPAlbumPreviewCompletedEventHandler _updateCPAlbumPreviewCompleted;
        
        private GetAlbumPartyWiseCompletedEventHandler _getAlbumPartyWiseCompleted;
        
        private GetAlbumIDWiseSmsDetailsCompletedEventHandler _getAlbumIDWiseSmsDetailsCompleted;
        
        private GetAlbumIdWiseAlbumDetailsCompletedEventHandler _getAlbumIdWiseAlbumDetailsCompleted;
        
        private DeleteAlbumCompletedEventHandler _deleteAlbumCompleted;
        
        private UpdateAlbumSMSSendDetailsCompletedEventHandler _updateAlbumSMSSendDetailsCompleted;
        
        private GetCompanyWiseAlbumCommentDetailsCompletedEventHandler _getCompanyWiseAlbumCommentDetailsCompleted;
        
        private GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler _getCompanyWiseFilteredAlbumDetailsCompleted;
        
        private UpdateCancalUploadCompletedEventHandler _updateCancalUploadCompleted;
        
        private GetSMSScheduleHoursCompletedEventHandler _getSMSScheduleHoursCompleted;
        
        private GetSMSScheduleIDCompletedEventHandler _getSMSScheduleIDCompleted;
        
        private GetAlbumWiseImageParentIDCompletedEventHandler _getAlbumWiseImageParentIDCompleted;
        
        private GetImageNameWiseImageIDCompletedEventHandler _getImageNameWiseImageIDCompleted;
        
        private AddAlbumImagesNewCompletedEventHandler _addAlbumImagesNewCompleted;
        
        private AddAlbumImagesCompletedEventHandler _addAlbumImagesCompleted;
        
        private UpdateAlbumImagesCountCompletedEventHandler _updateAlbumImagesCountCompleted;
        
        private UpdateAlbumFWLWVideoCompletedEventHandler _updateAlbumFWLWVideoCompleted;
        
        private UpdateAlbumSoundCompletedEventHandler _updateAlbumSoundCompleted;
        
        private UpdateAlbumStartDTCompletedEventHandler _updateAlbumStartDTCompleted;
        
        private UpdateAlbumEndDTCompletedEventHandler _updateAlbumEndDTCompleted;
        
        private InsertAlbumWithVideoNewCompletedEventHandler _insertAlbumWithVideoNewCompleted;
        
        private InsertAlbumWithVideoWithAlbumQoutaCompletedEventHandler _insertAlbumWithVideoWithAlbumQoutaCompleted;
        
        private InsertAlbumWithNewAlbumIdCompletedEventHandler _insertAlbumWithNewAlbumIdCompleted;
        
        private InsertAlbumWithVideoCompletedEventHandler _insertAlbumWithVideoCompleted;
        
        private getAlbumQuotaCompletedEventHandler _getAlbumQuotaCompleted;
        
        private getAlbumQuotaPartyCompletedEventHandler _getAlbumQuotaPartyCompleted;
        
        private updateAlbumQuotaPartyCompletedEventHandler _updateAlbumQuotaPartyCompleted;
        
        private getAlbumQuotaValidityWiseCompletedEventHandler _getAlbumQuotaValidityWiseCompleted;
        
        private getAlbumQuotaSingleValidityCompletedEventHandler _getAlbumQuotaSingleValidityCompleted;
        
        private updateAlbumQuotaSingleValidityCompletedEventHandler _updateAlbumQuotaSingleValidityCompleted;
        
        private GetAlbumIdCompletedEventHandler _getAlbumIdCompleted;
        
        private CheckAlbumIdDuplicateCompletedEventHandler _checkAlbumIdDuplicateCompleted;
        
        private InsertAlbumCompletedEventHandler _insertAlbumCompleted;
        
        private UpdateAlbumCompletedEventHandler _updateAlbumCompleted;
        
        private RenewAlbumCompletedEventHandler _renewAlbumCompleted;
        
        private GetRenewAlbumsCompletedEventHandler _getRenewAlbumsCompleted;
        
        private GetFtpDetailsCompletedEventHandler _getFtpDetailsCompleted;
        
        private InsertSMSLogCompletedEventHandler _insertSMSLogCompleted;
        
        private GetCurrentDateTimeDetailsCompletedEventHandler _getCurrentDateTimeDetailsCompleted;
        
        private GetUploaderPartyListCompletedEventHandler _getUploaderPartyListCompleted;
        
        private GetSMSCredentialsCompletedEventHandler _getSMSCredentialsCompleted;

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
