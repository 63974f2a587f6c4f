namespace ZenvaZo.weltariaservice
{
	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void AddAlbumImagesCompletedEventHandler(object sender, AddAlbumImagesCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void AddAlbumImagesNewCompletedEventHandler(object sender, AddAlbumImagesNewCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void CheckAlbumIdDuplicateCompletedEventHandler(object sender, CheckAlbumIdDuplicateCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void DeleteAlbumCompletedEventHandler(object sender, DeleteAlbumCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void DeletePartyCompletedEventHandler(object sender, DeletePartyCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumBGSoundDetailsCompletedEventHandler(object sender, GetAlbumBGSoundDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumIDWiseSmsDetailsCompletedEventHandler(object sender, GetAlbumIDWiseSmsDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumIdCompletedEventHandler(object sender, GetAlbumIdCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumIdWiseAlbumDetailsCompletedEventHandler(object sender, GetAlbumIdWiseAlbumDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumPartyWiseCompletedEventHandler(object sender, GetAlbumPartyWiseCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumTemplatesDetailsCompletedEventHandler(object sender, GetAlbumTemplatesDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetAlbumWiseImageParentIDCompletedEventHandler(object sender, GetAlbumWiseImageParentIDCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompWiseUserDetailsCompletedEventHandler(object sender, GetCompWiseUserDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyDetailsCompletedEventHandler(object sender, GetCompanyDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseActivePlansDetailsCompletedEventHandler(object sender, GetCompanyWiseActivePlansDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseAlbumCommentDetailsCompletedEventHandler(object sender, GetCompanyWiseAlbumCommentDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseAlbumDetailsCompletedEventHandler(object sender, GetCompanyWiseAlbumDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler(object sender, GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseAlbumTypeDetailsCompletedEventHandler(object sender, GetCompanyWiseAlbumTypeDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler(object sender, GetCompanyWiseFilteredAlbumDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseLicenseStatusCompletedEventHandler(object sender, GetCompanyWiseLicenseStatusCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWisePaperSizeDetailsCompletedEventHandler(object sender, GetCompanyWisePaperSizeDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWisePartyDetailsCompletedEventHandler(object sender, GetCompanyWisePartyDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWiseProductLicenseDetailsCompletedEventHandler(object sender, GetCompanyWiseProductLicenseDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCompanyWrkingServerDetailsCompletedEventHandler(object sender, GetCompanyWrkingServerDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetCurrentDateTimeDetailsCompletedEventHandler(object sender, GetCurrentDateTimeDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetFtpDetailsCompletedEventHandler(object sender, GetFtpDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetImageNameWiseImageIDCompletedEventHandler(object sender, GetImageNameWiseImageIDCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler(object sender, GetIsUserNamePhoneEmailAlreadyExistCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetLoginDetailsCompletedEventHandler(object sender, GetLoginDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetLoginDetailsNewCompletedEventHandler(object sender, GetLoginDetailsNewCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetPartyRatingDetailsCompletedEventHandler(object sender, GetPartyRatingDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetPartyTypeDetailsCompletedEventHandler(object sender, GetPartyTypeDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetRenewAlbumsCompletedEventHandler(object sender, GetRenewAlbumsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetSMSCredentialsCompletedEventHandler(object sender, GetSMSCredentialsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetSMSScheduleDetailsCompletedEventHandler(object sender, GetSMSScheduleDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetSMSScheduleHoursCompletedEventHandler(object sender, GetSMSScheduleHoursCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetSMSScheduleIDCompletedEventHandler(object sender, GetSMSScheduleIDCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetTableScriptCompletedEventHandler(object sender, GetTableScriptCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetUploaderPartyListCompletedEventHandler(object sender, GetUploaderPartyListCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertAlbumCompletedEventHandler(object sender, InsertAlbumCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertAlbumWithNewAlbumIdCompletedEventHandler(object sender, InsertAlbumWithNewAlbumIdCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertAlbumWithVideoCompletedEventHandler(object sender, InsertAlbumWithVideoCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertAlbumWithVideoNewCompletedEventHandler(object sender, InsertAlbumWithVideoNewCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertAlbumWithVideoWithAlbumQoutaCompletedEventHandler(object sender, InsertAlbumWithVideoWithAlbumQoutaCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertPartyCompletedEventHandler(object sender, InsertPartyCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void InsertSMSLogCompletedEventHandler(object sender, InsertSMSLogCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void RenewAlbumCompletedEventHandler(object sender, RenewAlbumCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void SendSMSOrderUploadCompletedEventHandler(object sender, SendSMSOrderUploadCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumCompletedEventHandler(object sender, UpdateAlbumCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumEndDTCompletedEventHandler(object sender, UpdateAlbumEndDTCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumFWLWVideoCompletedEventHandler(object sender, UpdateAlbumFWLWVideoCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumImagesCountCompletedEventHandler(object sender, UpdateAlbumImagesCountCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumSMSSendDetailsCompletedEventHandler(object sender, UpdateAlbumSMSSendDetailsCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumSoundCompletedEventHandler(object sender, UpdateAlbumSoundCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateAlbumStartDTCompletedEventHandler(object sender, UpdateAlbumStartDTCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateCPAlbumPreviewCompletedEventHandler(object sender, UpdateCPAlbumPreviewCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateCancalUploadCompletedEventHandler(object sender, UpdateCancalUploadCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdatePartyCompletedEventHandler(object sender, UpdatePartyCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdatePartyWithUserIdCompletedEventHandler(object sender, UpdatePartyWithUserIdCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void UpdateSmsServiceCompletedEventHandler(object sender, UpdateSmsServiceCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void getAlbumQuotaCompletedEventHandler(object sender, getAlbumQuotaCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void getAlbumQuotaPartyCompletedEventHandler(object sender, getAlbumQuotaPartyCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void getAlbumQuotaSingleValidityCompletedEventHandler(object sender, getAlbumQuotaSingleValidityCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void getAlbumQuotaValidityWiseCompletedEventHandler(object sender, getAlbumQuotaValidityWiseCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void updateAlbumQuotaPartyCompletedEventHandler(object sender, updateAlbumQuotaPartyCompletedEventArgs e);

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void updateAlbumQuotaSingleValidityCompletedEventHandler(object sender, updateAlbumQuotaSingleValidityCompletedEventArgs e);
}
