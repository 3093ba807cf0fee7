/*
 * Maps the STSABIT table on the extended item base class and adds one read-only virtual boolean at
 * field index 128, read through the base getter by that index.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: STSABIT TableType for extended DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STSABIT", "STSABIT", new int[] { 0 })]
    public class StSabitExtendedDAL : TblStSabitExtendedDAL
    {
        [NECODALProperty(128, "ENTITYBRANCH_AVAIL", IsVirtual = true)]
        public bool EntityBranchAvail
        {
            get { return base.GetFieldBooleanValue(128); }
        }
    }
}
