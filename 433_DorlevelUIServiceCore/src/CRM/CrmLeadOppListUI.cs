/*
 * Lead and opportunity list filter with the CRM defaults, plus lookups for sale stage codes and
 * marketing activities for its filter choices.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CrmLeadOppListUI : CRMFilterUI<CrmLeadOppListPOPS, IFDOfCrmLeadOppList>
    {
        #region Properties

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.CRM.CRM_LEAD_OPP_LIST; }
        }

        public override  LanguageResource Caption
        {
            get { return new LanguageResource(42, 1943);}
        }

        #endregion

        /// <summary>
        /// Both lookups take no arguments and return null when the result is of an unexpected type.
        /// </summary>
        public CRMSatAsamasiDAL GetSalesLevelCodes()
        {
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_SATASAMASIDM, "GetAllSaleLevelCodes") as CRMSatAsamasiDAL;
        }

        public CRMPazAktDAL GetMarketingActivities()
        {
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM, "GetActivities") as CRMPazAktDAL;
        }
    }
}
