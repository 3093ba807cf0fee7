/*
 * UI-side class for the BSEN table, same binding as BSenDAL, but deriving through UICekSenBaseDAL
 * so it also exposes the read-only text columns at indexes 62 to 64.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BSEN", "BSEN", 1)]
    public class UIBSenDAL : UICekSenBaseDAL
    {
        public UIBSenDAL()
            : base()
        {

        }
    }
}
