/*
 * Holds ten string fields describing one party and its login, each behind a get/set property that
 * stores and returns the value unchanged. No setter validates or trims, so nulls, empty strings
 * and any format of phone or email pass straight through. Dispose clears none of them; it forces a
 * garbage collection and waits for finalizers.
 */
using System;

namespace ZenvaZo
{
    public class GetUploaderPartyModel : IDisposable
    {
        private string _PartyType;
        public string PartyType
        {
            get { return _PartyType; }
            set { _PartyType = value; }
        }

        private string _PartyName;
        public string PartyName
        {
            get { return _PartyName; }
            set { _PartyName = value; }
        }

        private string _PartyAddress;
        public string PartyAddress
        {
            get { return _PartyAddress; }
            set { _PartyAddress = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _Email_Id;
        public string Email_Id
        {
            get { return _Email_Id; }
            set { _Email_Id = value; }
        }
        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }


        /// <summary>
        /// Rating is a string rather than a number, so comparing or averaging ratings needs parsing
        /// by the caller, and a non-numeric value is stored without complaint.
        /// </summary>
        private string _Rating;
        public string Rating
        {
            get { return _Rating; }
            set { _Rating = value; }
        }

        private string _Remarks;
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }
        private string _User_Name;
        public string User_Name
        {
            get { return _User_Name; }
            set { _User_Name = value; }
        }
        /// <summary>
        /// Like User_Name, the password is kept exactly as assigned, with no transformation on the
        /// way in or out.
        /// </summary>
        private string _UserPassword;
        public string UserPassword
        {
            get { return _UserPassword; }
            set { _UserPassword = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
