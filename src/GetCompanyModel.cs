/*
 * Holds one company's settings, such as contact details, SMS options, FTP login, preview display
 * flags and compression values, as plain read/write properties. Each property reads and writes
 * only its own private backing field, with no checks, so null, empty or any value of the declared
 * type is stored as given. Dispose releases nothing held by the object; it forces a full garbage
 * collection instead.
 */
using System;

namespace ZenvaZo
{
    /// <summary>
    /// Implementing IDisposable lets callers wrap an instance in a using block, so Dispose runs
    /// when the block exits, even on an exception.
    /// </summary>
    public class GetCompanyModel: IDisposable
    {

        /// <summary>
        /// Stays 0 until set, so a fresh instance cannot be told apart from one whose id was set to
        /// 0.
        /// </summary>
        private int _CompId;

        public int CompId
        {
            get { return _CompId; }
            set { _CompId = value; }
        }

        private string _CompName;

        public string CompName
        {
            get { return _CompName; }
            set { _CompName = value; }
        }

        private string _compadd;

        public string compadd
        {
            get { return _compadd; }
            set { _compadd = value; }

        }
        private string _CompEmail;

        public string CompEmail
        {
            get { return _CompEmail; }
            set { _CompEmail = value; }
        }

        private string _CompPhone;

        public string CompPhone
        {
            get { return _CompPhone; }
            set { _CompPhone = value; }
        }
        private string _SmsNo;

        public string SmsNo
        {
            get { return _SmsNo; }
            set { _SmsNo = value; }
        }

        private string _CompLocation;

        public string CompLocation
        {
            get { return _CompLocation; }
            set { _CompLocation = value; }
        }

        /// <summary>
        /// A short holds -32768 to 32767; the setter neither clamps nor rejects negatives.
        /// </summary>
        private short _CompressionValue;

        public short CompressionValue
        {
            get { return _CompressionValue; }
            set { _CompressionValue = value; }
        }

        private string _CompSName;

        public string CompSName
        {
            get { return _CompSName; }
            set { _CompSName = value; }
        }

        private string _ftpserver;

        public string ftpserver
        {
            get { return _ftpserver; }
            set { _ftpserver = value; }
        }

        private string _ftpuserName;

        public string ftpuserName
        {
            get { return _ftpuserName; }
            set { _ftpuserName = value; }

        }

        /// <summary>
        /// Kept as a string, not a bool, so any text is accepted; an unset value reads back as
        /// null.
        /// </summary>
        private string _SmsServiceYN;

        public string SmsServiceYN
        {
            get { return _SmsServiceYN; }
            set { _SmsServiceYN = value; }

        }

        /// <summary>
        /// Defaults to 0, like every int and short property here, while the string properties
        /// default to null.
        /// </summary>
        private int _SMS_Schedule_Id;

        public int SMS_Schedule_Id
        {
            get { return _SMS_Schedule_Id; }
            set { _SMS_Schedule_Id = value; }

        }

        private string _DomainName;

        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }

        private string _LicenseStatus;

        public string LicenseStatus
        {
            get { return _LicenseStatus; }
            set { _LicenseStatus = value; }
        }

        /// <summary>
        /// Separate from CompressionValue, so the two values can be set independently of each
        /// other.
        /// </summary>
        private short _DesignApprovalCompressionValue;

        public short DesignApprovalCompressionValue
        {
            get { return _DesignApprovalCompressionValue; }
            set { _DesignApprovalCompressionValue = value; }
        }

        private string _SendSMStoLabParty;

        public string SendSMStoLabParty
        {
            get { return _SendSMStoLabParty; }
            set { _SendSMStoLabParty = value; }
        }

        /// <summary>
        /// The four preview flags and the two header texts are independent fields; setting one
        /// never changes another.
        /// </summary>
        private string _ShowCompNameinPreview;

        public string ShowCompNameinPreview
        {
            get { return _ShowCompNameinPreview; }
            set { _ShowCompNameinPreview = value; }
        }

        private string _ShowCompNoinPreview;

        public string ShowCompNoinPreview
        {
            get { return _ShowCompNoinPreview; }
            set { _ShowCompNoinPreview = value; }
        }

        private string _ShowPartyNameinPreview;

        public string ShowPartyNameinPreview
        {
            get { return _ShowPartyNameinPreview; }
            set { _ShowPartyNameinPreview = value; }
        }

        private string _ShowPartyNoinPreview;

        public string ShowPartyNoinPreview
        {
            get { return _ShowPartyNoinPreview; }
            set { _ShowPartyNoinPreview = value; }
        }

        private string _CompHeaderText;

        public string CompHeaderText
        {
            get { return _CompHeaderText; }
            set { _CompHeaderText = value; }
        }

        private string _PartyHeaderText;

        public string PartyHeaderText
        {
            get { return _PartyHeaderText; }
            set { _PartyHeaderText = value; }
        }

        private string _DesEngName;

        public string DesEngName
        {
            get { return _DesEngName; }
            set { _DesEngName = value; }
        }

        private string _LocalDBName;

        public string LocalDBName
        {
            get { return _LocalDBName; }
            set { _LocalDBName = value; }
        }

        private string _isRipperYN;

        public string isRipperYN
        {
            get { return _isRipperYN; }
            set { _isRipperYN = value; }
        }

        private string _ProductId;

        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        /// <summary>
        /// Stored exactly as assigned; no path separators are checked or trimmed.
        /// </summary>
        private string _AlbumFolderName;

        public string AlbumFolderName
        {
            get { return _AlbumFolderName; }
            set { _AlbumFolderName = value; }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Blocks the calling thread while all generations are collected, so each Dispose call
            // pays the cost of a full collection.
            GC.Collect();
            // Waits until every finalizer already queued has run, so Dispose also takes as long as
            // those finalizers do.
            GC.WaitForPendingFinalizers();
            // Removes this object from finalization, so a finalizer declared on it would not run
            // after Dispose. A second Dispose call repeats the collection and wait.
            GC.SuppressFinalize(this);
        }

    }
}
