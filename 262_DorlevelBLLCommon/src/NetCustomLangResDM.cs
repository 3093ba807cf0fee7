/*
 * Reads every row of the NETKULDILLERI table into NetCustomLangResDAL objects through the
 * inherited getsBySql query helper.
 */
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Common
{
    public sealed class NetCustomLangResDM : Dorlevel.Database.DAL.NECODMRoot<NetCustomLangResDAL>
    {
        #region '[Kullanici DAL Metotlari - Start ]'

        public NetCustomLangResDAL[] getAllCustomResources()
        {
            // With no WHERE clause, every row is returned, sorted by DIL, then MODUL, then NUMARA.
            return this.getsBySql("SELECT DIL, MODUL, NUMARA, ACIKLAMA FROM NETKULDILLERI ORDER BY DIL, MODUL, NUMARA");
        }

        #endregion '[Kullanici DAL Metotlari - End ]'
    }
}
