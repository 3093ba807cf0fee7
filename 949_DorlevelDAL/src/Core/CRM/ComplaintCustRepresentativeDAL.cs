using System;
using System.Xml.Serialization;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>  Sum of open and closed support requests by next day's date and by today's date.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "DAL class for complaint management center", "CrmSkySabitEkr", new int[] { })]
    public class ComplaintCustRepresentativeDAL : NECODALRoot
    {
        #region props

        /// <summary> Customer representative
        /// </summary>
        [NECODALProperty(0, "CLC_MUSTERITEMSILCISI", false, true)]
        public string Clc_CustRepresentative
        {
            // The representative code here and the name below come from CLC_ columns and have no
            // setter.
            get { return GetFieldStringValue(0); }
        }

        /// <summary> Customer representative's name
        /// </summary>
        [NECODALProperty(1, "CLC_MUSTERITEMSILCISIISIM", false, true)]
        public string Clc_CustRepresentativeName
        {
            get { return GetFieldStringValue(1); }
        }

        /// <summary> Count of the timed out support requests by today's date.
        /// </summary>
        [NECODALProperty(2, "GUNUGECMIS")]
        public byte DayExpired
        {
            // The counts are bytes, limited to 0 to 255.
            get { return GetFieldByteValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary> Count of the not timed out support requests by today's date.
        /// </summary>
        [NECODALProperty(3, "GUNUGECMEMIS")]
        public byte DayNotExpired
        {
            get { return GetFieldByteValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary> Closed field.
        /// </summary>
        [NECODALProperty(4, "KAPALI")]
        public byte Closed
        {
            // Closed is typed byte like the counts, not bool.
            get { return GetFieldByteValue(4); }
            set { SetFieldValue(4, value); }
        }
        #endregion
    }
}
