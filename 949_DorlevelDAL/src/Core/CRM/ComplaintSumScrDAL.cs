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
    public class ComplaintSumScrDAL : NECODALRoot
    {
        #region props

        /// <summary> Daily support request status. 
        /// </summary>
        [NECODALProperty(0, "CLC_DURUMKODU", false, true)]
        public string Clc_StateCode
        {
            // This field is read-only: it has no setter, and the attribute passes false, true
            // after the column name, as for the other CLC_ columns.
            get { return GetFieldStringValue(0); }
        }

        /// <summary> Count of the timed out support requests by today's date.
        /// </summary>
        [NECODALProperty(1, "GUNUGECMIS")]
        public byte DayExpired
        {
            // The counts are bytes, so a value above 255 cannot be set through these properties.
            get { return GetFieldByteValue(1); }
            set { SetFieldValue(1, value);}
        }

        /// <summary> Count of the not timed out support requests by today's date.
        /// </summary>
        [NECODALProperty(2, "GUNUGECMEMIS")]
        public byte DayNotExpired
        {
            get { return GetFieldByteValue(2); }
            set { SetFieldValue(2, value); }
        }
        #endregion
    }
}
