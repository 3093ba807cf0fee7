/*
 * Adds nothing to CekSenNoBaseDAL but its own mapping attribute, so all of its fields come from
 * that base.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "MSENNODAL")]

    [NECODALClass(PackageType.TEMELSET, 0, "MSENNO", "MSENNO", 1010)]
    public class MSenNoDAL : CekSenNoBaseDAL
    {
    }
}
