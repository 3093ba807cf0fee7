/*
 * Concrete record class bound to the BSEN table through its class attribute; it adds nothing
 * beyond the column mapping inherited through CekSenBaseDAL.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BSEN", "BSEN", 1)]
    [RCDesc(0, "BSEN")]
    public class BSenDAL : CekSenBaseDAL
    {
        public BSenDAL()
            : base()
        {

        }
    }
}
