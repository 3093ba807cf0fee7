using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Maps TBLCRMANKICERIKGRUP, the groups (categories) that survey contents are filed under by
    /// their group code. Code, name, audit, branch and entity fields all come from
    /// TSReportingGroupDAL, as for the other reporting group tables.
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMANKICERIKGRUP", "TBLCRMANKICERIKGRUP", new int[] { 0 })]
    public class CRMANKICERIKGRUPDAL : TSReportingGroupDAL
    {
    }
}
