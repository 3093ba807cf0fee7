/*
 * Reads every custom language resource row, with its language, module, number and text columns,
 * from a table whose name comes from RCDBCoreLib.GetXDBTableName, sorted by language, then module,
 * then number.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Common
{
    [RCDescAttribute(0, "dm class for custom language resources")]
    public sealed class NetCustomLangResDM : NECODMRoot<NetCustomLangResDAL>
    {
        public NetCustomLangResDAL[] getAllCustomResources()
        {
            return getsBySql("SELECT DIL, MODUL, NUMARA, ACIKLAMA FROM " + RCDBCoreLib.GetXDBTableName("DORLEVEL", "NETKULDILLERI") + " ORDER BY DIL, MODUL, NUMARA");
        }
    }
}
