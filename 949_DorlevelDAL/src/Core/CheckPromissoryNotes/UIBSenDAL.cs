using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Color;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLClauses.EntityDefault.Sql;
using System;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Maps to the same BSEN table as BSenDAL but adds the display-text columns. Unlike BSenDAL, it
    /// carries no RCDesc attribute.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.RCBase, 0, "BSEN", "BSEN", 1)]
    public class UIBSenDAL : UICekSenBaseDAL
    {
        public UIBSenDAL()
            : base()
        {

        }
    }
}
