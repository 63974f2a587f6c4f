/*
 * Holds one party record in memory: numeric ids, contact and address text, login name and
 * password, string-valued flags and creation metadata. Every property only reads or writes its own
 * backing field, with no validation, trimming or conversion. Whatever a caller assigns is returned
 * unchanged, and unset strings stay null. Dispose frees nothing the object holds; it forces a full
 * garbage collection, waits for finalizers and then suppresses this object's finalization.
 */
using System;

namespace ZenvaZo
{
    /// <summary>
    /// Because the class implements IDisposable, callers can wrap an instance in a using block, and
    /// the collection in Dispose then runs when the block ends.
    /// </summary>
    public class GetCompanyWisePartyModel : IDisposable
    {
        /// <summary>
        /// Integer fields default to 0 until assigned, so this class alone cannot tell a PartyId,
        /// UserId or CompId of 0 apart from one that was never set.
        /// </summary>
        int _PartyId;
        int _UserId;
        string _PartyType;
        string _PartyName;
        string _PartyAddress;
        string _City;
        string _Email_Id;
        string _Phone;
        string _Rating;
        string _Remarks;
        string _Usr_AE;
        int _CreatedBy_UserId;
        /// <summary>
        /// This field is nullable, so a record with no creation time holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _CreatedOn_Datetime;
        int _CompId;
        string _User_Name;
        string _UserPassword;
        string _ActiveYesNo;
        string _InternalUserYesNo;
        string _Party_Website;
        string _Sms_No;
        string _isRipperPartyYN;
        public int PartyId
        {
            get
            {
                return _PartyId;
            }
            set
            {
                _PartyId = value;
            }
        }
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        public string PartyType
        {
            get
            {
                return _PartyType;
            }
            set
            {
                _PartyType = value;
            }
        }
        public string PartyName
        {
            get
            {
                return _PartyName;
            }
            set
            {
                _PartyName = value;
            }
        }
        public string PartyAddress
        {
            get
            {
                return _PartyAddress;
            }
            set
            {
                _PartyAddress = value;
            }
        }
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                _City = value;
            }
        }
        public string Email_Id
        {
            get
            {
                return _Email_Id;
            }
            set
            {
                _Email_Id = value;
            }
        }
        public string Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                _Phone = value;
            }
        }
        public string Rating
        {
            get
            {
                return _Rating;
            }
            set
            {
                _Rating = value;
            }
        }
        public string Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                _Remarks = value;
            }
        }
        public string Usr_AE
        {
            get
            {
                return _Usr_AE;
            }
            set
            {
                _Usr_AE = value;
            }
        }
        public int CreatedBy_UserId
        {
            get
            {
                return _CreatedBy_UserId;
            }
            set
            {
                _CreatedBy_UserId = value;
            }
        }
        public DateTime? CreatedOn_Datetime
        {
            get
            {
                return _CreatedOn_Datetime;
            }
            set
            {
                _CreatedOn_Datetime = value;
            }
        }
        public int CompId
        {
            get
            {
                return _CompId;
            }
            set
            {
                _CompId = value;
            }
        }
        public string User_Name
        {
            get
            {
                return _User_Name;
            }
            set
            {
                _User_Name = value;
            }
        }
        /// <summary>
        /// The password is kept and returned exactly as assigned; this class applies no hashing or
        /// masking.
        /// </summary>
        public string UserPassword
        {
            get
            {
                return _UserPassword;
            }
            set
            {
                _UserPassword = value;
            }
        }
        /// <summary>
        /// This and the other flag properties accept any string, including null or an empty string;
        /// nothing limits them to a fixed set of values.
        /// </summary>
        public string ActiveYesNo
        {
            get
            {
                return _ActiveYesNo;
            }
            set
            {
                _ActiveYesNo = value;
            }
        }

        public string InternalUserYesNo
        {
            get
            {
                return _InternalUserYesNo;
            }
            set
            {
                _InternalUserYesNo = value;
            }
        }

        public string Party_Website
        {
            get
            {
                return _Party_Website;
            }
            set
            {
                _Party_Website = value;
            }
        }
        public string Sms_No
        {
            get
            {
                return _Sms_No;
            }
            set
            {
                _Sms_No = value;
            }
        }
        public string isRipperPartyYN
        {
            get
            {
                return _isRipperPartyYN;
            }
            set
            {
                _isRipperPartyYN = value;
            }
        }
        /// <summary>
        /// Each call runs a blocking full collection, so disposing many instances in a loop pays
        /// that cost every time. A second Dispose on the same object only repeats the collection.
        /// </summary>
        public void Dispose()
        {
            // The collection runs first so that objects it finds unreachable are queued for
            // finalization. The wait on the next line then blocks until the finalizer thread has
            // run them.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The class declares no finalizer, so this call only marks the object as not needing
            // finalization.
            GC.SuppressFinalize(this);
        }
    }
}
