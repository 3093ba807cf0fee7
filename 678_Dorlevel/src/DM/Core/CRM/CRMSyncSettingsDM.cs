/*
 * Provides a data manager for per-user sync settings. It offers one lookup on the NETKULID user id
 * column and thin wrappers over the base insert and update.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    public abstract class CRMSyncSettingsBaseDM<gtDAL> : Database.DAL.NECODMRoot<gtDAL> where gtDAL : TBLCRMSYNCPRMDAL
    {
        /// <summary>
        /// Builds a select filtered on NETKULID equal to netUserID and fills a single DAL from it.
        /// The query builder is disposed once the fill returns.
        /// </summary>
        public gtDAL GetSettingOfUser(short netUserID)
        {
            using (SelectQueryBuilder sb = GetNewSelectQueryBuilder(false))
            {
                SQLCondition sqlcr = new SQLCondition("NETKULID", SQLOperator.Equal, netUserID);
                sb.AddFilter(sqlcr); 
                return this.FillBySelectQueryBuilder(sb);
            }
        }

        public void SaveSetting(gtDAL setting)
        { 
            Insert(setting);
        }

        public void UpdateSetting(gtDAL setting)
        { 
            Update(setting);
        }

    }

    public class CRMSyncSettingsDM : CRMSyncSettingsBaseDM<CRMSYNCPRMDAL>
    {
    }
}
