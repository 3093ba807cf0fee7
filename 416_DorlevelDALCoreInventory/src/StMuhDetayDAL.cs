using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: STMUHDETAY TableType for DAL (runtime) class
    /// </summary>
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STMUHDETAY", "STMUHDETAY", new int[] { 0, 2 })]
    public class StMuhDetayDAL : TblStMuhDetayDAL
    {
    }
}
