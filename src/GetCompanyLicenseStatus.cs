/*
 * Holds one license status string behind a get/set property, null until assigned; Dispose forces a
 * full collection and waits on pending finalizers rather than releasing any field.
 */
using System;

namespace ZenvaZo
{
    public class GetCompanyLicenseStatus : IDisposable
    {
        private string _LicenseStatus;
        public string LicenseStatus
        {
            get { return _LicenseStatus; }
            set { _LicenseStatus = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
