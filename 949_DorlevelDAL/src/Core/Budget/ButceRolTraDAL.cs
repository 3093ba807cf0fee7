/*
 * Reuses every slot of TblButceRolTraDAL unchanged under the BUTCEROLTRA name, passing
 * RECID_COL_ID as the last class argument, as the base does.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEROLTRA")]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEROLTRA", "BUTCEROLTRA", Dorlevel.DAL.Common.CommonDALFields.RECID_COL_ID)]
    public class ButceRolTraDAL : TblButceRolTraDAL  
    {
    }
}
