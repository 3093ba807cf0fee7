/*
 * Declares an abstract TBLBSENPAR layer over TblCekSenParBaseDAL and the concrete BSenParDAL for
 * BSENPAR; both give 1011 in NECODALClass, the field id EntityId uses.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [RCDesc(0, "TBLBSENPARDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBSENPAR", "TBLBSENPAR", 1011)]
    [Serializable]
    public abstract class TBLBSENPARDAL : TblCekSenParBaseDAL
    {
    }

    [RCDesc(0, "BSENPARDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "BSENPAR", "BSENPAR", 1011)]
    [Serializable]
    public class BSenParDAL : TBLBSENPARDAL
    {
    }
}
