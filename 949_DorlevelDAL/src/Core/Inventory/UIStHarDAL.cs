namespace Dorlevel.DAL.Core.Inventory
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// Item transaction lines as the invoice screens show them (view UISTHAR, the member name the
    /// invoice item part asks for). The columns come from StHarDAL; the key is INCKEYNO (1020).
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "UISTHAR", "UISTHAR", 1020)]
    public class UIStHarDAL : StHarDAL
    {
    }
}
