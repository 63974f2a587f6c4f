/*
 * Carries the outcome of each asynchronous operation to its Completed handlers as a family of
 * AsyncCompletedEventArgs types. Whatever finishes an operation builds one of these through its
 * internal constructor, passing the raw result array, the error, the cancellation flag and the
 * caller's user state. The base class keeps the last three, and ResultCompletedEventArgs keeps the
 * array. A handler then reads Result, which first rethrows any error or cancellation and only then
 * returns the first array element as a string. Every per-operation subclass just forwards its
 * arguments, so all of them share exactly that reading rule.
 */
namespace ZenvaZo.weltariaservice
{
	/// <summary>
	/// What every operation's Completed event carries: the error, cancellation and user state of the call, and its
	/// string result.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategory("code")]
	public partial class ResultCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Holds the reply values exactly as passed in. Only index 0 is ever read, so any further
		/// elements are ignored; for example, an array {"OK", 5} gives Result "OK".
		/// </summary>
		private object[] results;

		/// <summary>
		/// Internal, so code outside this assembly can receive these arguments but never create
		/// them. The base constructor takes exception, cancelled and userState in that order and
		/// exposes them as Error, Cancelled and UserState. A null exception with cancelled false
		/// marks a normal completion.
		/// </summary>
		internal ResultCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			// Stores the array reference, not a copy, so if the builder changes the array after
			// construction, Result shows the change. A null array is accepted here and fails only
			// later, when Result is read.
			this.results = results;
		}

		/// <remarks/>
		public string Result
		{
			// Not cached: every read repeats the error check, the indexing and the cast, so
			// reading it twice costs the same and fails the same way.
			get
			{
				// Throws before the array is touched. If Error is set it raises a
				// TargetInvocationException whose InnerException is that error; otherwise, if
				// Cancelled is true, it raises InvalidOperationException. An error therefore wins
				// over cancellation, and handlers should test Error and Cancelled before reading
				// Result.
				this.RaiseExceptionIfNecessary();
				// Reached only on success. Results {"42"} yield "42", and a null element yields
				// null. A non-string element throws InvalidCastException. An empty array throws
				// IndexOutOfRangeException and a null array throws NullReferenceException, and
				// neither is wrapped like the errors above.
				return ((string)(this.results[0]));
			}
		}
	}

	public partial class AddAlbumImagesCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Adds no members, so a handler written against ResultCompletedEventArgs can take this or
		/// any sibling type below and read Result the same way.
		/// </summary>
		internal AddAlbumImagesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class AddAlbumImagesNewCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Differs from its base only in its type name, which lets each operation's Completed event
		/// declare its own argument type while sharing one implementation.
		/// </summary>
		internal AddAlbumImagesNewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class CheckAlbumIdDuplicateCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Whatever this operation answers, the reply is exposed as a string, so any yes-or-no or
		/// numeric meaning has to be parsed by the handler.
		/// </summary>
		internal CheckAlbumIdDuplicateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class DeleteAlbumCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Passes all four arguments straight through, so the success, error and cancellation rules
		/// of Result apply unchanged.
		/// </summary>
		internal DeleteAlbumCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class DeletePartyCompletedEventArgs : ResultCompletedEventArgs
	{
		internal DeletePartyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumBGSoundDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Marked partial like every type here, so members can be added to it in another file
		/// without touching this declaration.
		/// </summary>
		internal GetAlbumBGSoundDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumIDWiseSmsDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetAlbumIDWiseSmsDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumIdCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// UserState returns the userState argument unchanged. Passing a distinct object for each
		/// call lets one handler tell overlapping calls apart.
		/// </summary>
		internal GetAlbumIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumIdWiseAlbumDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetAlbumIdWiseAlbumDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumPartyWiseCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetAlbumPartyWiseCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumTemplatesDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// A new operation needs only a subclass like this one: a constructor with the same four
		/// parameters that forwards them to the base.
		/// </summary>
		internal GetAlbumTemplatesDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetAlbumWiseImageParentIDCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetAlbumWiseImageParentIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompWiseUserDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Every reference to these types must spell the name exactly, so renaming one, including
		/// the lower-case names further down, breaks those references.
		/// </summary>
		internal GetCompWiseUserDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseActivePlansDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWiseActivePlansDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseAlbumCommentDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWiseAlbumCommentDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseAlbumDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// A cancelled call built with a null results array still behaves predictably, because
		/// Result throws for the cancellation before reading the array.
		/// </summary>
		internal GetCompanyWiseAlbumDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseAlbumTypeDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWiseAlbumTypeDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseFilteredAlbumDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// An exception passed here is not thrown during construction. It surfaces only when Result
		/// is read or when the handler inspects Error.
		/// </summary>
		internal GetCompanyWiseFilteredAlbumDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseLicenseStatusCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWiseLicenseStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWisePaperSizeDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWisePaperSizeDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWisePartyDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Example: built with results {"done"}, exception null and cancelled true, reading Result
		/// throws InvalidOperationException, and "done" is never returned.
		/// </summary>
		internal GetCompanyWisePartyDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWiseProductLicenseDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWiseProductLicenseDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCompanyWrkingServerDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetCompanyWrkingServerDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetCurrentDateTimeDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Any formatting or conversion of the returned text is left to the handler, because these
		/// types only cast the first element to string.
		/// </summary>
		internal GetCurrentDateTimeDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetFtpDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetFtpDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetImageNameWiseImageIDCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetImageNameWiseImageIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetIsUserNamePhoneEmailAlreadyExistCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Example: built with an exception e and results null, Error is e and Cancelled is false.
		/// Reading Result throws TargetInvocationException with InnerException e.
		/// </summary>
		internal GetIsUserNamePhoneEmailAlreadyExistCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetLoginDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetLoginDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetLoginDetailsNewCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetLoginDetailsNewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetPartyRatingDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetPartyRatingDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetPartyTypeDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetPartyTypeDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetRenewAlbumsCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Reading Result on this type runs the base getter, which carries DebuggerStepThrough, so
		/// a debugger steps over it rather than into it.
		/// </summary>
		internal GetRenewAlbumsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetSMSCredentialsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetSMSCredentialsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetSMSScheduleDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetSMSScheduleDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetSMSScheduleHoursCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetSMSScheduleHoursCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetSMSScheduleIDCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetSMSScheduleIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetTableScriptCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetTableScriptCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class GetUploaderPartyListCompletedEventArgs : ResultCompletedEventArgs
	{
		internal GetUploaderPartyListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertAlbumCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Subclasses carry no state of their own, so the base's results field is the only storage
		/// besides what AsyncCompletedEventArgs holds.
		/// </summary>
		internal InsertAlbumCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertAlbumWithNewAlbumIdCompletedEventArgs : ResultCompletedEventArgs
	{
		internal InsertAlbumWithNewAlbumIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertAlbumWithVideoCompletedEventArgs : ResultCompletedEventArgs
	{
		internal InsertAlbumWithVideoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertAlbumWithVideoNewCompletedEventArgs : ResultCompletedEventArgs
	{
		internal InsertAlbumWithVideoNewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertAlbumWithVideoWithAlbumQoutaCompletedEventArgs : ResultCompletedEventArgs
	{
		internal InsertAlbumWithVideoWithAlbumQoutaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertPartyCompletedEventArgs : ResultCompletedEventArgs
	{
		internal InsertPartyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class InsertSMSLogCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Result is read-only and never writes to the array, so reading it has no side effect
		/// beyond the possible throw.
		/// </summary>
		internal InsertSMSLogCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class RenewAlbumCompletedEventArgs : ResultCompletedEventArgs
	{
		internal RenewAlbumCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class SendSMSOrderUploadCompletedEventArgs : ResultCompletedEventArgs
	{
		internal SendSMSOrderUploadCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateAlbumCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumEndDTCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Nothing here lets a handler change Error, Cancelled or the stored results after
		/// construction, because the field is private and has no setter.
		/// </summary>
		internal UpdateAlbumEndDTCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumFWLWVideoCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateAlbumFWLWVideoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumImagesCountCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateAlbumImagesCountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumSMSSendDetailsCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateAlbumSMSSendDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumSoundCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Error and Cancelled can be read without any throw, unlike Result, so they are the way to
		/// branch inside a handler.
		/// </summary>
		internal UpdateAlbumSoundCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateAlbumStartDTCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateAlbumStartDTCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateCPAlbumPreviewCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateCPAlbumPreviewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateCancalUploadCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateCancalUploadCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdatePartyCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdatePartyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdatePartyWithUserIdCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdatePartyWithUserIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class UpdateSmsServiceCompletedEventArgs : ResultCompletedEventArgs
	{
		internal UpdateSmsServiceCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class getAlbumQuotaCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// The lower-case name is the type's actual name. C# is case-sensitive, so a reference
		/// spelled GetAlbumQuotaCompletedEventArgs would not resolve.
		/// </summary>
		internal getAlbumQuotaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class getAlbumQuotaPartyCompletedEventArgs : ResultCompletedEventArgs
	{
		internal getAlbumQuotaPartyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class getAlbumQuotaSingleValidityCompletedEventArgs : ResultCompletedEventArgs
	{
		internal getAlbumQuotaSingleValidityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class getAlbumQuotaValidityWiseCompletedEventArgs : ResultCompletedEventArgs
	{
		internal getAlbumQuotaValidityWiseCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class updateAlbumQuotaPartyCompletedEventArgs : ResultCompletedEventArgs
	{
		internal updateAlbumQuotaPartyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public partial class updateAlbumQuotaSingleValidityCompletedEventArgs : ResultCompletedEventArgs
	{
		/// <summary>
		/// Like every type above it, this one forwards its arguments unchanged and adds nothing.
		/// Any change to how results are read belongs in ResultCompletedEventArgs.
		/// </summary>
		internal updateAlbumQuotaSingleValidityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}
}
