/*
 * Maps TBLMCEK the same way, inheriting every field from TblCekSenBaseDAL and listing only index 1
 * in its class attribute.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.DAL;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMCEK", "TBLMCEK", new int[] { 1 })]
    [Dorlevel.Core.RCDesc(0, "TBLMCEK")]
    public class TblMCekDAL : TblCekSenBaseDAL
    {
        public TblMCekDAL()
        {
        }
    }
}
