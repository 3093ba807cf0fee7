using System;
using System.Xml.Serialization;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>  Sum of open and closed support requests by next day's date and by today's date.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "DAL class for complaint management center", "CrmSkySabit", new int[] { })]
    public class ComplaintSumDAL : NECODALRoot
    {
        #region props

        /// <summary> Count of the timed out support requests by today's date.
        /// </summary>
        [NECODALProperty(0, "GUNUGECMISASKYSAY")]
        public int ExpiredOCompCount
        {
            // The class attribute's id array is empty, so none of these count fields is named as
            // an identifying field.
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary> Count of the not timed out support requests by today's date.
        /// </summary>
        [NECODALProperty(1, "GUNUGECMEMISASKYSAY")]
        public int NotExpiredOCompCount
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary> Total count of the open support requests by today's date.
        /// </summary>
        [NECODALProperty(2, "TOPASKYSAY")]
        public int TotalOCompCount
        {
            // Open, closed and overall totals are separate columns. Nothing here keeps
            // TotalOCompCount equal to expired plus not expired (for example 3 + 5 = 8), or
            // TotalCompCount equal to open plus closed.
            get { return GetFieldIntegerValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary> Total count of the closed support requests by today's date.
        /// </summary>
        [NECODALProperty(3, "TOPKSKYSAY")]
        public int TotalCCompCount
        {
            get { return GetFieldIntegerValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary> Total count of the support requests by today's date. Total support count. 
        /// </summary>
        [NECODALProperty(4, "TOPSKYSAY")]
        public int TotalCompCount
        {
            get { return GetFieldIntegerValue(4); }
            set { SetFieldValue(4, value);}
        }

        #endregion
    }
}
