/*
 * Concrete, serializable subclass of the abstract TblMuhaResDAL that adds no members; its
 * attribute registers the name MUHARES where the base uses TBLMUHARES.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Core;
    using Dorlevel.Packages;
    using System;

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "MUHARES", "MUHARES", new int[] { 0 }), RCDesc(0, "MUHARES")]
    public class MuhaResDAL : TblMuhaResDAL
    {
        public MuhaResDAL()
        {
        }
    }
}
