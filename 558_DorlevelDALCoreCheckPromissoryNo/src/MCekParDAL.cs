/*
 * Concrete class over the abstract TBLMCEKPARDAL that adds only its own mapping attribute and no
 * members.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [NECODALClass(PackageType.TEMELSET, 0, "MCEKPAR", "MCEKPAR", 1011)]
    [RCDesc(0, "MCEKPARDAL")]
    [Serializable]
    public class MCekParDAL : TBLMCEKPARDAL
    {
    }
}
