/*
 * Reuses TblCaSabitDAL's fields unchanged under the TUMCASABIT class attribute.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TUMCASABIT", "TUMCASABIT", 2)]
    [Serializable()]
    public class TumCasabitDAL : TblCaSabitDAL
    {
    }
}
