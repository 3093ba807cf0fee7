/*
 * Concrete received-side slip class that adds only its own mapping attribute to the columns of
 * UIBordroMasReceivedDAL.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BORDROMASMCEKAL", "BORDROMASMCEKAL", 1010, 1, 2, 20)]
    [RCDesc(0, "BORDROMASMCEKAL")]
    public class UIBordroMasMcekReceivedDAL : UIBordroMasReceivedDAL
    {
    }
}
