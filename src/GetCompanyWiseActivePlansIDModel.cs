/*
 * Holds one plan's id, description, validity in days and album type id, with the three numbers
 * stored as 16-bit shorts and no checks in any setter.
 */
using System;

namespace ZenvaZo
{
    public class GetCompanyWiseActivePlansIDModel : IDisposable
    {
        private short _PlanID;
        public short PlanID
        {
            get { return _PlanID; }
            set { _PlanID = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// A short tops out at 32767 days, about 89 years, and nothing here stops a zero or
        /// negative value.
        /// </summary>
        private short _ValidityDays;
        public short ValidityDays
        {
            get { return _ValidityDays; }
            set { _ValidityDays = value; }
        }

        private short _AlbumTypeID;
        public short AlbumTypeID
        {
            get { return _AlbumTypeID; }
            set { _AlbumTypeID = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
