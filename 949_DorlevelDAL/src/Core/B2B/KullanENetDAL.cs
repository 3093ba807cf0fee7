/*
 * Binds the users view to the full column set of TblKullanENetDAL without adding members.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.B2B
{
    [Serializable]
    [NECODALClass((PackageType)1, 0, "KULLANENET", "KULLANENET", new int[] { 0, 1 })]
    [RCDesc(0, "E-Dorlevel Users View")]
    public class KullanENetDAL : TblKullanENetDAL
    {
    }
}
