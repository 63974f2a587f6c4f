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
}
