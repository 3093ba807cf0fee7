using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Detail rows (the company's staff names) under a TBLNVSCOMPANYMAS record; COMPANYID is the
    /// identity key, COMPANYMASID the master it hangs under.
    /// </summary>
    [NECODALClass(PackageType.TEMELSET, 0, "CompanyDetail table for Dorlevel Visa Security", "TBLNVSCOMPANYDETAIL", new int[] { 0 })]
    public class TblNVSCompanyDetailDAL : NECODALRoot
    {
        [NECODALProperty(0, "COMPANYID", true)]
        public Int32 CompanyId
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "COMPANYMASID")]
        public Int32 CompanyMasId
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALStrProperty(2, "COMPANYNAME", 100)]
        public string CompanyName
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }
    }
}
