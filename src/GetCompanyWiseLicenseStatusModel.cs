/*
 * Holds a license status string behind a get/set property, shaped the same as
 * GetCompanyLicenseStatus; Dispose forces a garbage collection instead of releasing the field.
 */
using System;

namespace ZenvaZo
{
    public class GetCompanyWiseLicenseStatusModel : IDisposable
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
