/*
 * Extends ReportCommentDAL with user name and name-surname fields. It is bound to
 * REPORTCOMMENTWITHUSER.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using System;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "ReportCommentWithUserDAL", "REPORTCOMMENTWITHUSER", new int[] { 0 })]
    [RCDesc(0, "ReportCommentWithUserDAL")]
    public class ReportCommentWithUserDAL : ReportCommentDAL
    {
        // Indices 100 and 101 must differ from every index the parent classes use, including 1010
        // for BranchId.
        [NECODALProperty(100, "KULLANICI_ISIM")]
        public string UserName
        {
            get { return GetFieldStringValue(100); }
            set { SetFieldValue(100, value); }
        }

        [NECODALProperty(101, "ISIM_SOYAD")]
        public string NameSurname
        {
            get { return GetFieldStringValue(101); }
            set { SetFieldValue(101, value); }
        }

    }
}
