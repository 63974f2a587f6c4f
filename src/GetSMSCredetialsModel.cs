/*
 * Holds a user name and password pair as two string properties that store and return their values
 * unchanged.
 */
using System;

namespace ZenvaZo
{
    public class GetSMSCredetialsModel : IDisposable
    {
        private string _SMSUserName;
        public string SMSUserName
        {
            get { return _SMSUserName; }
            set { _SMSUserName = value; }
        }

        private string _SMSUserPassword;
        public string SMSUserPassword
        {
            get { return _SMSUserPassword; }
            set { _SMSUserPassword = value; }
        }

        /// <summary>
        /// Leaves both fields untouched; it forces a full garbage collection, waits for finalizers
        /// and suppresses finalization of this instance.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
