/*
 * Maps BCEKPAR through an empty class whose fields all come from TBLBCEKPARDAL and its base.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BCEKPAR", "BCEKPAR", new int[] { 1011 })]
    [RCDesc(0, "BCEKPARDAL")]
    public class BCekParDAL : TBLBCEKPARDAL
    {
    }
}
