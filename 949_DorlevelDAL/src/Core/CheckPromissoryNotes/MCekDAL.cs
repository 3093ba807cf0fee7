/*
 * Serializable DAL class for the MCEK table with index list 1; all fields and behaviour come from
 * CekSenBaseDAL.
 */
using System;
using Dorlevel.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MCEK", "MCEK", new int[] { 1 })]
    [Dorlevel.Core.RCDesc(0, "MCEK")]
    public class MCekDAL : CekSenBaseDAL
    {
        public MCekDAL()
        {
        }
    }
}
