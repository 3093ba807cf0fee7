/*
 * Concrete issued-side slip class that adds only its own mapping attribute to the columns of
 * UIBordroMasIssuedDAL.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BORDROMASBCEKVER", "BORDROMASBCEKVER", 1010, 1, 2, 20)]
    [RCDesc(0, "BORDROMASBCEKVER")]
    public class UIBordroMasBcekIssuedDAL : UIBordroMasIssuedDAL
    {
    }
}
