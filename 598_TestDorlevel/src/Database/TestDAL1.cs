/*
 * Minimal DAL class mapped to the CASABIT table, with no fields declared.
 */
#region

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
    [NECODALClass(PackageType.RECONS, 0, "CASABIT", "TBLCASABIT")]
    internal class TestDAL1 : NECODALRoot
    {
     
    }
}
