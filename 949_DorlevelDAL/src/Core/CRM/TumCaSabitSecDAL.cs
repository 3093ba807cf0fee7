/*
 * Registers the fields of TumCasabitDAL under the TUMCASABITSEC name through an empty subclass.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TUMCASABITSEC", "TUMCASABITSEC", 2)]
    public class TumCaSabitSecDAL : TumCasabitDAL
    {
    }
}
