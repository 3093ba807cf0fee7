/*
 * Maps rows of TBLNVSCOMPANYMAS to an integer id in slot 0 and a name in slot 1 limited to 100
 * characters.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Unlike the other DAL classes here, this one is not marked Serializable.
    /// </summary>
    [NECODALClass(PackageType.TEMELSET, 0, "CompanyMas table for Dorlevel Visa Security", "TBLNVSCOMPANYMAS", new int[] { 0 })]
    public class TblNVSCompanyMasDAL : NECODALRoot
    {
        [NECODALProperty(0, "COMPANYMASID", true)]
        public Int32 CompanyMasId
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALStrProperty(1, "COMPANYMASNAME", 100)]
        public string CompanyMasName
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
    }
}
