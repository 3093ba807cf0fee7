/*
 * DAL class whose NECODALClass attribute passes an empty table name.
 */
#region

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
    [NECODALClass(PackageType.RECONS, 0, "CASABIT", "")]
    internal class TestDAL3 : NECODALRoot
    {
    }
}
