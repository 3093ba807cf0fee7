/*
 * Shares the MCEK table name and index list with MCekDAL but derives from UICekSenBaseDAL instead;
 * it adds no members.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.DAL;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MCEK", "MCEK", new int[] { 1 })]
    [Dorlevel.Core.RCDesc(0, "MCEK")]
    public class UIMCekDAL : UICekSenBaseDAL
    {
        public UIMCekDAL()
        {
        }
    }
}
