/*
 * Defines plain data holders, one class per kind of record, each a set of private backing fields
 * exposed through get/set properties that store and return values unchanged. None of the classes
 * calls another, validates input or derives one property from another; whatever code fills them
 * decides what every value means. Every class implements IDisposable with the same Dispose body,
 * which releases nothing the instance owns and instead forces a process-wide garbage collection.
 * Values can therefore be assigned in any order, and an instance stays fully usable before and
 * after Dispose.
 */
using System;
namespace ZenvaZo
{
    /// <summary>
    /// Holds one album row, with identity, upload, validity, status, audit, download, view, SMS,
    /// sound, size and comment fields. No member computes or checks another, so keeping related
    /// fields consistent is left to whoever fills the instance.
    /// </summary>
    public class GetCompanywiseAlbumsModel : IDisposable
    {

        /// <summary>
        /// A new instance starts with the language defaults: 0 for int, Int16 and double fields,
        /// null for strings and null for every DateTime? field. A caller cannot tell an unset
        /// number from a real zero, while an unset date stays distinguishable as null.
        /// </summary>
        private int _Id;
        private int _CompId;
        private int _PartyId;
        private string _AlbumId;
        private string _Album_PIN;
        private string _JobNo;
        /// <summary>
        /// Nullable dates let a missing timestamp stay null instead of being forced to
        /// DateTime.MinValue; readers must check HasValue before using .Value, or an
        /// InvalidOperationException is thrown.
        /// </summary>
        private DateTime? _AlbumUploadDate;
        private string _AlbumServerName;
        private string _FolderName;
        /// <summary>
        /// These counts are Int16, range -32768 to 32767. Assigning an int needs an explicit cast,
        /// which wraps silently in the default unchecked context: (Int16)40000 becomes 40000 -
        /// 65536 = -25536.
        /// </summary>
        private Int16 _NoOfFilesSelected;
        private Int16 _NoOfFilesReceived;
        /// <summary>
        /// Stored as given; nothing here converts bytes to megabytes or rounds, so the caller's
        /// arithmetic alone decides the unit actually held.
        /// </summary>
        private double _TotalImageSizeInMB;
        private Int16 _AlbumTemplateId;
        private string _AlbumName;
        private string _AlbumType;
        private string _Remarks;
        private string _AlbumStatus;
        private DateTime? _AlbumStatusDate;
        private int _AlbumStatusUpdatedBy_UserId;
        private DateTime? _UploadStart_DateTime;
        private DateTime? _UploadEnd_DateTime;
        private string _AlbumUploadedByIP;
        /// <summary>
        /// ValidForDays and ValidTillDate are independent fields: setting one does not update the
        /// other, so a 30-day value and an unrelated end date can coexist unless the filling code
        /// computes one from the other.
        /// </summary>
        private Int16 _ValidForDays;
        private DateTime? _ValidTillDate;
        private DateTime? _CreatedOn_DateTime;
        private int _CreatedBy_UserId;
        private string _CreatedBy_ClientIp;
        private DateTime? _LastModifiedOn_DateTime;
        private int _LastModifiedBy_UserId;
        private string _LastModifiedBy_ClientIp;
        /// <summary>
        /// The create, modify and delete audit groups are separate date, user id and client IP
        /// fields with no link between them; marking an album deleted through Deleted_YesNo does
        /// not stamp DeletedOn_DateTime or DeletedBy_UserId.
        /// </summary>
        private string _Deleted_YesNo;
        private DateTime? _DeletedOn_DateTime;
        private int _DeletedBy_UserId;
        private string _DeletedBy_ClientIp;
        private string _SourceOfUpload;
        private string _AppVersion;
        private string _Download_YesNo;
        private string _DownloadBy_ClientIP;
        private string _DownloadBy_OSName;
        /// <summary>
        /// NoOfFilesDownloaded is int while the selected and received counts are Int16; comparing
        /// them works through implicit widening, but copying this value into either Int16 field
        /// needs a cast and can wrap.
        /// </summary>
        private int _NoOfFilesDownloaded;
        private DateTime? _Download_DateTime;
        private int _DownloadBy_UserId;
        /// <summary>
        /// NoOfViews is a plain settable value; no member increments it or updates
        /// LastViewedOn_DateTime along with it.
        /// </summary>
        private int _NoOfViews;
        private string _ViewedBy_ClientIP;
        private string _ViewedBy_OSName;
        private DateTime? _LastViewedOn_DateTime;
        private string _SmsSentStatus;
        private DateTime? _SmsScheduled_DateTime;
        private string _SoundFileName;
        private string _SoundFilePath;
        private Int16 _AlbumBgMusicID;
        private Int16 _AlbumSizeID;
        private string _Comment;
        private string _Comment_By;
        private DateTime? _Cmnt_InsrtDate;
        private DateTime? _Cmnt_UpdateDate;
        private Int16 _AlbumValidityID;
        private string _AlbumSizeHtWt;
        private string _AlbumSizeHtWtPix;
        private string _ShowCompYN;
        private string _ShowPartyYN;
        private string _isRipperAlbumYN;
        private string _RipperJobNo;



        /// <summary>
        /// Each property reads and writes its backing field directly, with no validation, trimming
        /// or change tracking, so null strings, negative ids and any date are accepted as given.
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }



        public int CompId
        {
            get { return _CompId; }
            set { _CompId = value; }
        }


        public int PartyId
        {
            get { return _PartyId; }
            set { _PartyId = value; }
        }


        public string AlbumId
        {
            get { return _AlbumId; }
            set { _AlbumId = value; }
        }


        public string Album_PIN
        {
            get { return _Album_PIN; }
            set { _Album_PIN = value; }
        }


        public string JobNo
        {
            get { return _JobNo; }
            set { _JobNo = value; }
        }



        public DateTime? AlbumUploadDate
        {
            get { return _AlbumUploadDate; }
            set { _AlbumUploadDate = value; }
        }


        public string AlbumServerName
        {
            get { return _AlbumServerName; }
            set { _AlbumServerName = value; }
        }


        public string FolderName
        {
            get { return _FolderName; }
            set { _FolderName = value; }
        }


        /// <summary>
        /// Accepts negative values, and nothing keeps NoOfFilesReceived at or below
        /// NoOfFilesSelected.
        /// </summary>
        public Int16 NoOfFilesSelected
        {
            get { return _NoOfFilesSelected; }
            set { _NoOfFilesSelected = value; }
        }



        public Int16 NoOfFilesReceived
        {
            get { return _NoOfFilesReceived; }
            set { _NoOfFilesReceived = value; }
        }



        public double TotalImageSizeInMB
        {
            get { return _TotalImageSizeInMB; }
            set { _TotalImageSizeInMB = value; }
        }



        public Int16 AlbumTemplateId
        {
            get { return _AlbumTemplateId; }
            set { _AlbumTemplateId = value; }
        }


        public string AlbumName
        {
            get { return _AlbumName; }
            set { _AlbumName = value; }
        }


        public string AlbumType
        {
            get { return _AlbumType; }
            set { _AlbumType = value; }
        }


        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }


        public string AlbumStatus
        {
            get { return _AlbumStatus; }
            set { _AlbumStatus = value; }
        }


        public DateTime? AlbumStatusDate
        {
            get { return _AlbumStatusDate; }
            set { _AlbumStatusDate = value; }
        }



        public int AlbumStatusUpdatedBy_UserId
        {
            get { return _AlbumStatusUpdatedBy_UserId; }
            set { _AlbumStatusUpdatedBy_UserId = value; }
        }



        public DateTime? UploadStart_DateTime
        {
            get { return _UploadStart_DateTime; }
            set { _UploadStart_DateTime = value; }
        }



        public DateTime? UploadEnd_DateTime
        {
            get { return _UploadEnd_DateTime; }
            set { _UploadEnd_DateTime = value; }
        }


        public string AlbumUploadedByIP
        {
            get { return _AlbumUploadedByIP; }
            set { _AlbumUploadedByIP = value; }
        }


        public Int16 ValidForDays
        {
            get { return _ValidForDays; }
            set { _ValidForDays = value; }
        }


        public DateTime? ValidTillDate
        {
            get { return _ValidTillDate; }
            set { _ValidTillDate = value; }
        }


        public DateTime? CreatedOn_DateTime
        {
            get { return _CreatedOn_DateTime; }
            set { _CreatedOn_DateTime = value; }
        }

        public int CreatedBy_UserId
        {
            get { return _CreatedBy_UserId; }
            set { _CreatedBy_UserId = value; }
        }

        public string CreatedBy_ClientIp
        {
            get { return _CreatedBy_ClientIp; }
            set { _CreatedBy_ClientIp = value; }
        }

        public DateTime? LastModifiedOn_DateTime
        {
            get { return _LastModifiedOn_DateTime; }
            set { _LastModifiedOn_DateTime = value; }
        }

        public int LastModifiedBy_UserId
        {
            get { return _LastModifiedBy_UserId; }
            set { _LastModifiedBy_UserId = value; }
        }

        public string LastModifiedBy_ClientIp
        {
            get { return _LastModifiedBy_ClientIp; }
            set { _LastModifiedBy_ClientIp = value; }
        }

        public string Deleted_YesNo
        {
            get { return _Deleted_YesNo; }
            set { _Deleted_YesNo = value; }
        }

        public DateTime? DeletedOn_DateTime
        {
            get { return _DeletedOn_DateTime; }
            set { _DeletedOn_DateTime = value; }
        }

        public int DeletedBy_UserId
        {
            get { return _DeletedBy_UserId; }
            set { _DeletedBy_UserId = value; }
        }

        public string DeletedBy_ClientIp
        {
            get { return _DeletedBy_ClientIp; }
            set { _DeletedBy_ClientIp = value; }
        }

        public string SourceOfUpload
        {
            get { return _SourceOfUpload; }
            set { _SourceOfUpload = value; }
        }

        public string AppVersion
        {
            get { return _AppVersion; }
            set { _AppVersion = value; }
        }

        public string Download_YesNo
        {
            get { return _Download_YesNo; }
            set { _Download_YesNo = value; }
        }

        public string DownloadBy_ClientIP
        {
            get { return _DownloadBy_ClientIP; }
            set { _DownloadBy_ClientIP = value; }
        }

        public string DownloadBy_OSName
        {
            get { return _DownloadBy_OSName; }
            set { _DownloadBy_OSName = value; }
        }

        public int NoOfFilesDownloaded
        {
            get { return _NoOfFilesDownloaded; }
            set { _NoOfFilesDownloaded = value; }
        }

        public DateTime? Download_DateTime
        {
            get { return _Download_DateTime; }
            set { _Download_DateTime = value; }
        }

        public int DownloadBy_UserId
        {
            get { return _DownloadBy_UserId; }
            set { _DownloadBy_UserId = value; }
        }

        public int NoOfViews
        {
            get { return _NoOfViews; }
            set { _NoOfViews = value; }
        }

        public string ViewedBy_ClientIP
        {
            get { return _ViewedBy_ClientIP; }
            set { _ViewedBy_ClientIP = value; }
        }

        public string ViewedBy_OSName
        {
            get { return _ViewedBy_OSName; }
            set { _ViewedBy_OSName = value; }
        }

        public DateTime? LastViewedOn_DateTime
        {
            get { return _LastViewedOn_DateTime; }
            set { _LastViewedOn_DateTime = value; }
        }

        public string SmsSentStatus
        {
            get { return _SmsSentStatus; }
            set { _SmsSentStatus = value; }
        }

        public DateTime? SmsScheduled_DateTime
        {
            get { return _SmsScheduled_DateTime; }
            set { _SmsScheduled_DateTime = value; }
        }

        public string SoundFileName
        {
            get { return _SoundFileName; }
            set { _SoundFileName = value; }
        }

        public string SoundFilePath
        {
            get { return _SoundFilePath; }
            set { _SoundFilePath = value; }
        }

        public Int16 AlbumBgMusicID
        {
            get { return _AlbumBgMusicID; }
            set { _AlbumBgMusicID = value; }
        }

        public Int16 AlbumSizeID
        {
            get { return _AlbumSizeID; }
            set { _AlbumSizeID = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public string Comment_By
        {
            get { return _Comment_By; }
            set { _Comment_By = value; }
        }

        public DateTime? Cmnt_InsrtDate
        {
            get { return _Cmnt_InsrtDate; }
            set { _Cmnt_InsrtDate = value; }
        }

        public DateTime? Cmnt_UpdateDate
        {
            get { return _Cmnt_UpdateDate; }
            set { _Cmnt_UpdateDate = value; }
        }

        public Int16 AlbumValidityID
        {
            get { return _AlbumValidityID; }
            set { _AlbumValidityID = value; }
        }

        public string AlbumSizeHtWt
        {
            get { return _AlbumSizeHtWt; }
            set { _AlbumSizeHtWt = value; }
        }

        public string AlbumSizeHtWtPix
        {
            get { return _AlbumSizeHtWtPix; }
            set { _AlbumSizeHtWtPix = value; }
        }

        public string ShowCompYN
        {
            get { return _ShowCompYN; }
            set { _ShowCompYN = value; }
        }

        public string ShowPartyYN
        {
            get { return _ShowPartyYN; }
            set { _ShowPartyYN = value; }
        }

        public string isRipperAlbumYN
        {
            get { return _isRipperAlbumYN; }
            set { _isRipperAlbumYN = value; }
        }

        public string RipperJobNo
        {
            get { return _RipperJobNo; }
            set { _RipperJobNo = value; }
        }

        /// <summary>
        /// Releases nothing the instance holds: it runs a full collection across the whole process,
        /// blocks the caller until every pending finalizer has run, then tells the runtime not to
        /// finalize this object. Each call pays that process-wide cost, so disposing one instance
        /// per row in a loop repeats a full collection per row.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one user row with its credentials, flags and owning ids. UserPwd keeps exactly the
    /// string assigned to it; nothing in this class transforms or hides it.
    /// </summary>
    public class GetCompanyWiseUserModel : IDisposable
    {

        private int _id;
        private string _User_Name;
        private string _UserPwd;
        private string _ActiveYesNo;
        /// <summary>
        /// PartyId and CompId share names and the int type with the album model's fields, but
        /// nothing in either class links an album to a user; matching them is up to the caller.
        /// </summary>
        private int _PartyId;
        private string _InternalUserYesNo;
        private int _CompId;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string User_Name
        {
            get { return _User_Name; }
            set { _User_Name = value; }
        }

        public string UserPwd
        {
            get { return _UserPwd; }
            set { _UserPwd = value; }
        }

        public string ActiveYesNo
        {
            get { return _ActiveYesNo; }
            set { _ActiveYesNo = value; }
        }

        public int PartyId
        {
            get { return _PartyId; }
            set { _PartyId = value; }
        }

        public string InternalUserYesNo
        {
            get { return _InternalUserYesNo; }
            set { _InternalUserYesNo = value; }
        }

        public int CompId
        {
            get { return _CompId; }
            set { _CompId = value; }
        }


        /// <summary>
        /// The object running Dispose is still referenced by this during GC.Collect, so the
        /// collection it starts never reclaims the instance itself; only unreachable objects
        /// elsewhere in the process are affected.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one template row: an id, a text description, a stored file path and an active flag.
    /// The path is kept as text; nothing here checks that the file exists or combines it with a
    /// base directory.
    /// </summary>
    public class GetAlbumTemplatesModel : IDisposable
    {

        private int _id;
        private string _description;
        private string _templatefilepath;
        /// <summary>
        /// The active flag is a free string, not a bool, so any comparison against it is case and
        /// spelling sensitive in the calling code.
        /// </summary>
        private string _active_yesno;


        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string templatefilepath
        {
            get { return _templatefilepath; }
            set { _templatefilepath = value; }
        }

        public string active_yesno
        {
            get { return _active_yesno; }
            set { _active_yesno = value; }
        }


        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Carries a single description string and no id, so two instances with the same text cannot be
    /// told apart by any member.
    /// </summary>
    public class GetPartyTypeModel : IDisposable
    {
        private string _description;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// There is no disposed flag: calling Dispose twice runs the collection twice, and
        /// description stays readable and writable afterwards.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one paper size row: pixel width and height as float, DPI and display order as Int16,
    /// plus a split cutoff and aspect ratio as double.
    /// </summary>
    public class GetCompanyWisePaperSize : IDisposable
    {

        private int _id;
        private string _description;
        /// <summary>
        /// DisplayOrder only stores the number; no member sorts instances by it, so ordering is
        /// applied wherever a list of these is built.
        /// </summary>
        private Int16 _DisplayOrder;
        /// <summary>
        /// Width and height are float, roughly seven significant digits, while AspectRatio is
        /// double; dividing the two floats yields float precision, so a ratio computed from them
        /// may differ slightly from a stored AspectRatio.
        /// </summary>
        private float _ImageWidthPix;
        private float _ImageHeightPix;
        private Int16 _Dpi;
        /// <summary>
        /// SplitCutOff accepts any double, including zero, negatives and NaN, since the setter has
        /// no range check.
        /// </summary>
        private double _SplitCutOff;
        private Int16 _AlbumTypeID;
        /// <summary>
        /// AspectRatio is stored, not computed: changing ImageWidthPix or ImageHeightPix leaves it
        /// as it was, so a 3000 by 2000 size keeps whatever ratio was assigned rather than 1.5.
        /// </summary>
        private double _AspectRatio;


        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Int16 DisplayOrder
        {
            get { return _DisplayOrder; }
            set { _DisplayOrder = value; }
        }

        public float ImageWidthPix
        {
            get { return _ImageWidthPix; }
            set { _ImageWidthPix = value; }
        }

        public float ImageHeightPix
        {
            get { return _ImageHeightPix; }
            set { _ImageHeightPix = value; }
        }

        public Int16 Dpi
        {
            get { return _Dpi; }
            set { _Dpi = value; }
        }

        public double SplitCutOff
        {
            get { return _SplitCutOff; }
            set { _SplitCutOff = value; }
        }

        public Int16 AlbumTypeID
        {
            get { return _AlbumTypeID; }
            set { _AlbumTypeID = value; }
        }

        public double AspectRatio
        {
            get { return _AspectRatio; }
            set { _AspectRatio = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one background sound row with two separate path strings and a file name. Musicpath,
    /// ServerMusicPath and SoundFileName are not combined or kept in step by any member, and the
    /// album model's SoundFileName and SoundFilePath are not filled from here.
    /// </summary>
    public class GetAlbumBGSoundModel : IDisposable
    {

        private int _id;
        private string _description;
        private string _Musicpath;
        /// <summary>
        /// Activeyn, like the other yes/no fields in these classes, is a plain string whose allowed
        /// values are fixed only by the code that reads it.
        /// </summary>
        private string _Activeyn;
        private string _ServerMusicPath;
        private string _SoundFileName;


        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Musicpath
        {
            get { return _Musicpath; }
            set { _Musicpath = value; }
        }

        public string Activeyn
        {
            get { return _Activeyn; }
            set { _Activeyn = value; }
        }

        public string ServerMusicPath
        {
            get { return _ServerMusicPath; }
            set { _ServerMusicPath = value; }
        }

        public string SoundFileName
        {
            get { return _SoundFileName; }
            set { _SoundFileName = value; }
        }


        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one SMS schedule option: an id, a description and a delay in whole hours.
    /// </summary>
    public class GetSMSScheduleModel : IDisposable
    {

        private int _id;
        private string _description;
        /// <summary>
        /// DelayInHours is Int16, so it holds at most 32767 hours; passing it to DateTime.AddHours
        /// widens it implicitly to double, so adding a delay of 48 to a time gives a moment two
        /// days later.
        /// </summary>
        private Int16 _DelayInHours;


        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Int16 DelayInHours
        {
            get { return _DelayInHours; }
            set { _DelayInHours = value; }
        }


        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Another single-description record with no id, shaped like the party type model but a
    /// separate class, so instances of the two types cannot be assigned to each other.
    /// </summary>
    public class GetPartyRatingModel : IDisposable
    {
        private string _description;


        public string description
        {
            get { return _description; }
            set { _description = value; }
        }


        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one album type row; QtyRequiredYN is a free string flag, not a bool, and no member
    /// acts on it.
    /// </summary>
    public class GetCompanyWiseAlbumTypeModel : IDisposable
    {
        /// <summary>
        /// ID here is int, while album type ids elsewhere in these classes, such as AlbumTypeID and
        /// AlbumTypeiD, are Int16; copying this ID into those fields needs a cast that wraps above
        /// 32767.
        /// </summary>
        private int _ID;
        private string _AlbumType;
        private string _QtyRequiredYN;


        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string AlbumType
        {
            get { return _AlbumType; }
            set { _AlbumType = value; }
        }

        public string QtyRequiredYN
        {
            get { return _QtyRequiredYN; }
            set { _QtyRequiredYN = value; }
        }


        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Holds one license row pairing a company id with an album type id. Nothing here rejects a
    /// duplicate pair or checks that the album type exists.
    /// </summary>
    public class GetCompanyWiseProductLicenseModel : IDisposable
    {
        private int _ID;
        private int _CompID;
        private Int16 _AlbumTypeiD;


        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int CompID
        {
            get { return _CompID; }
            set { _CompID = value; }
        }

        public Int16 AlbumTypeiD
        {
            get { return _AlbumTypeiD; }
            set { _AlbumTypeiD = value; }
        }


        /// <summary>
        /// Every model's Dispose performs the same three steps in this order: collect, wait for
        /// finalizers, then suppress finalization of this instance.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
