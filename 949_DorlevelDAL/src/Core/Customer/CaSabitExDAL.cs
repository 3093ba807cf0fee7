/*
 * Inherits every field of TblCaSabitDALExtra, including its branch and entity id handling, under
 * its own class attribute.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "Allows to save custom branchid & entityid values", "TBLCASABIT", 2)]
    [Serializable()]
    public class CaSabitExDAL : TblCaSabitDALExtra
    {
    }
}
