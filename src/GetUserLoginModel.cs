/*
 * Holds one user's login row: two int ids, a user name, a password, a server address, a key and
 * three yes/no flags kept as strings. Every property is a plain get/set over a private field, so
 * the object is filled field by field with no checks, and the ids read 0 until set.
 */
using System;

namespace ZenvaZo
{
    public class GetUserLoginModel : IDisposable
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _PartyId;
        public int PartyId
        {
            get { return _PartyId; }
            set { _PartyId = value; }
        }

        private string _User_Name;
        public string User_Name
        {
            get { return _User_Name; }
            set { _User_Name = value; }
        }
        /// <summary>
        /// ActiveYesNo, IsVideoAllowed and InternalUserYesNo are strings, not bools, so callers
        /// must compare the text themselves and decide how a null or unexpected value counts.
        /// </summary>
        private string _ActiveYesNo;
        public string ActiveYesNo
        {
            get { return _ActiveYesNo; }
            set { _ActiveYesNo = value; }
        }

        private string _UserPwd;
        public string UserPwd
        {
            get { return _UserPwd; }
            set { _UserPwd = value; }
        }

        private string _FtpServer;
        public string FtpServer
        {
            get { return _FtpServer; }
            set { _FtpServer = value; }
        }

        private string _LicKey;
        public string LicKey
        {
            get { return _LicKey; }
            set { _LicKey = value; }
        }

        private string _IsVideoAllowed;
        public string IsVideoAllowed
        {
            get { return _IsVideoAllowed; }
            set { _IsVideoAllowed = value; }
        }

        private string _InternalUserYesNo;
        public string InternalUserYesNo
        {
            get { return _InternalUserYesNo; }
            set { _InternalUserYesNo = value; }
        }

        /// <summary>
        /// Clears none of these fields; it forces a full collection, waits for finalizers and
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
