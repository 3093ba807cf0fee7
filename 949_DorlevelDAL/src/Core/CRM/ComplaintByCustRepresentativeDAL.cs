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
    public class ComplaintByCustRepresentativeDAL : NECODALRoot
    {
        #region props

        /// <summary> Customer representative
        /// </summary>
        [NECODALProperty(0, "CLC_MUSTERITEMSILCISI", false, true)]
        public string Clc_CustRepresentative
        {
            // Code and name are read-only CLC_ columns with no setter.
            get { return GetFieldStringValue(0); }
        }

        /// <summary> Customer representative's name
        /// </summary>
        [NECODALProperty(1, "CLC_MUSTERITEMSILCISIISIM", false, true)]
        public string Clc_CustRepresentativeName
        {
            get { return GetFieldStringValue(1); }
        }

        /// <summary> Complaint count.
        /// </summary>
        [NECODALProperty(2, "SKYSAY")]
        public byte ComplaintCount
        {
            // The count is a byte, so a representative's count above 255 cannot be set through
            // this property.
            get { return GetFieldByteValue(2); }
            set { SetFieldValue(2, value);}
        }
        #endregion
    }
}
