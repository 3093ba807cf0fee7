using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: STHACIM TableType for DAL (runtime) class
    /// </summary>
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STHACIM", "STHACIM", new int[] { 1 })]
    public class StHacimDAL : TblStHacimDAL
    {
    }
}
