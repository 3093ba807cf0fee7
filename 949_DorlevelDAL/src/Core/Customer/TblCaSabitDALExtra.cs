/*
 * Same record as TblCaSabitDAL, but the two DontForceSystemFieldValue attributes name the branch
 * and entity column interfaces. As the description says, BranchId and EntityId values set by the
 * caller can then be saved.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "Allows to save custom branchid & entityid values", "TBLCASABIT", 2)]
    [DontForceSystemFieldValue(typeof(Dorlevel.DAL.Core.Common.TSCommonDALFields.IBranchStdColumn))]
    [DontForceSystemFieldValue(typeof(Dorlevel.DAL.Core.Common.TSCommonDALFields.IEntityStdColumn))]
    [Serializable()]
    public class TblCaSabitDALExtra : TblCaSabitDAL
    {
    }
}
