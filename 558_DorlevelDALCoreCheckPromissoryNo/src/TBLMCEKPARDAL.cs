/*
 * Abstract layer over TblCekSenParBaseDAL that carries only a mapping attribute; MCekParDAL is the
 * concrete class built on it.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMCEKPAR", "TBLMCEKPAR", 1011)]
    [RCDesc(0, "TBLMCEKPARDAL")]
    [Serializable]
    public abstract class TBLMCEKPARDAL : TblCekSenParBaseDAL
    {
    }
}
