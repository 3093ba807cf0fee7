using Dorlevel.DAL;
using Dorlevel.Database;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.NECO;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    public class AnketIcerikGrupDM : Dorlevel.DM.Common.ReportingGroupDM<CRMANKICERIKGRUPDAL>
    {
        /// <summary>
        /// Verilen icerik grup kodu var mi kontrolunu yapar
        /// </summary>
        /// <param name="groupCode"></param>
        /// <returns></returns>
        public bool ControlGroupCode(string groupCode)
        {           
            // Reads by primary key value; any non-empty result means the group code exists.
            var res = this.fillByPKValues(groupCode);            
            return !res.IsEmpty;
        }

        /// <summary>
        /// Dorlevel tanimli olan anket icerik kodlarini dondurur.
        /// </summary>
        /// <returns></returns>
        public CRMANKICERIKGRUPDAL LoadSurveyContentGroupCodes()
        {
            // No filter is added, so every content group row is returned.
            using (var selectQueryBuilder = GetNewSelectQueryBuilder(true))
            {
                return this.FillBySelectQueryBuilder(selectQueryBuilder);
            }
        }
    }
}
