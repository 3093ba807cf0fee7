/*
 * Reuses every column and slot of TblButceParamDAL unchanged, registered under the BUTCEPARAM name
 * with ENTITY_COL_ID as the last class argument.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEPARAM")]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEPARAM", "BUTCEPARAM", Dorlevel.DAL.Core.Common.TSCommonDALFields.ENTITY_COL_ID)]
    public class ButceParamDAL : TblButceParamDAL
    {
    }
}
