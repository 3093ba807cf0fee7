/*
 * Declares the abstract TBLBCEKPAR mapping over TblCekSenParBaseDAL; BCekParDAL is the concrete
 * class built on it.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "TBLBCEKPARDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBCEKPAR", "TBLBCEKPAR", new int[] { 1011 })]
    public abstract class TBLBCEKPARDAL : TblCekSenParBaseDAL
    {
    }
}
