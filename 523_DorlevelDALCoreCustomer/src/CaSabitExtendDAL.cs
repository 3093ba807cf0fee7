/*
 * Binds the inherited CASABIT customer mapping under the CASABIT name and adds one read-only flag,
 * EntityBranchAvail, whose column is marked virtual and read as a bool.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0,
        "CASABIT", "CASABIT", 2)]

    public class CaSabitExtendDAL : TblCaSabitExtendDAL
    {
        [NECODALProperty((int)CA_SABIT_CUSTOM_COLUMN.ENTITYBRANCH_AVAIL, "ENTITYBRANCH_AVAIL", IsVirtual = true)]
        public bool EntityBranchAvail
        {
            get { return GetFieldBooleanValue((int)CA_SABIT_CUSTOM_COLUMN.ENTITYBRANCH_AVAIL); }
        }

    }
}
