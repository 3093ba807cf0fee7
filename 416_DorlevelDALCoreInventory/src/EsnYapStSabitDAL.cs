using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: ESNYAPSTSABIT TableType for DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "ESNYAPSTSABIT", "ESNYAPSTSABIT", new int[] { 0 })]
    public class EsnYapStSabitDAL : TblStSabitExtendedDAL
    {
    }
}
