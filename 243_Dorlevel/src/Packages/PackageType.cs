using System;

namespace Dorlevel.Packages
{
    /// <summary>
    /// Identifies the package an application, DAL or resource belongs to. Each member has one
    /// PackageTypeAttribute whose Index is the member's value and whose Id is the package number
    /// kept in the database (PAKETNO).
    /// </summary>
    [PackageTypeAttribute(0, -1, "", false, false)]
    [PackageTypeAttribute(1, 0, "Temelset", false, true)]
    [PackageTypeAttribute(2, 1, "Recons", false, true)]
    [PackageTypeAttribute(3, 2, "Test", false, false)]
    [PackageTypeAttribute(4, 3, "Base", false, true)]
    [PackageTypeAttribute(5, 4, "Elektro", false, true)]
    [PackageTypeAttribute(6, 5, "Demirbas", false, true)]
    [PackageTypeAttribute(7, 6, "Personel", false, true)]
    [PackageTypeAttribute(8, 7, "Isletme", false, true)]
    [PackageTypeAttribute(9, 8, "Efes", false, true)]
    [PackageTypeAttribute(10, 9, "Custom", true, true)]
    public enum PackageType
    {
        NONE = 0,
        TEMELSET = 1,
        RECONS = 2,
        Test = 3,
        Base = 4,
        Elektro = 5,
        Demirbas = 6,
        Personel = 7,
        Isletme = 8,
        Efes = 9,
        NDI = 11,
        ptDorlevelCustom = 10
    }
}
