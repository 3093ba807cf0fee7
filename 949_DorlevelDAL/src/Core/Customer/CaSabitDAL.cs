/*
 * Adds nothing to TblCaSabitDAL; its class attribute registers the same fields under the CASABIT
 * name.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "CASABIT", "CASABIT", 2)]
    [Serializable()]
    public class CaSabitDAL : TblCaSabitDAL
    {
    }
}
