using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Catalog;
using Datalib = Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Opportunity detail screen. Its lookups and the lead conversion go to other business objects
    /// through InvokeBll.
    /// </summary>
    public class CRMOpportunityInfoUI : NECOUI<CRMOpportunityInfoPOPS>
    {
        #region Partial Methods

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 1255); }
        }
        #endregion

        #region Custom Methods
        /// <summary>
        /// CRM Kullanıcısı eşleştiriliyor ve bir isim dönülüyor.
        /// </summary>
        /// <param name="CRMUserCode">Eşleşecek <see cref="Datalib.CRM_KULLANICILARIDAL"/>.Code</param>
        /// <returns>Dönülen CRM Kullanıcısının ismi.</returns>
        public string GetCRMUserName(string CRMUserCode)
        {
            string crmkullanicilari = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_KULLANP;
            // The BLL method is named by a string, so renaming it on the BLL side shows up only at
            // run time.
            const string methodName = "ControlCrmUserCodeAndReturnName";
            var result = InvokeBll(crmkullanicilari, methodName, CRMUserCode);
            // When the lookup gives no assigned result, this returns an empty string rather than
            // null, so callers can test for empty.
            if (!RCCoreLib.Assigned(result))
                return string.Empty;
            else
                return result.ToString();
        }


        /// <summary>
        /// Müşteri koduna göre yeni bir fırsat kodu üretiliyor.
        /// </summary>
        /// <param name="CustomerCode">Üretilecek code'un oluşturulacağı müşteri kodu</param>
        /// <returns></returns>
        public string GetNextOpportunityCode(string CustomerCode)
        {
            // The code is issued per customer through the Opportunity incremental field. The
            // result's ToString is used as returned.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", Datalib.CRMIncrementalField.Opportunitiy, CustomerCode).ToString();
        }

        /// <summary>
        /// Değerlendirmeye alınan adayı yeni bir fırsata dönüştürür.
        /// </summary>
        /// <param name="LeadCode">Lead <see cref="Datalib.CRM_CRMCANDIDATEDAL"/>.Code</param>
        /// <param name="OpportunityCode">Oluşturulacak fırsatın kodu <see cref="Datalib.CRM_MONITORINGOPPORTUNITYDAL"/>.Code</param>
        /// <param name="OpportunityOwner">Oluşturulacak fırsatın sahibi <see cref="Datalib.CRM_MONITORINGOPPORTUNITYDAL"/>.UserName</param>
        public void ConvertLeadtoOpportunity(string LeadCode, string OpportunityCode, string OpportunityOwner)
        {
            // Nothing is returned. The caller supplies both the new code and the owner, and
            // GetNextOpportunityCode is one way to get the code.
            InvokeBll(Catalogs.DM.Core.CRM.CRM_CRMCANDIDATE, "ConvertLeadtoOpportunity", LeadCode, OpportunityCode, OpportunityOwner);
        }

        #endregion
    }
}
