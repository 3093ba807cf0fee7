/*
 * Adds three fields to the time-series filter set for the sales forecast realization table: a
 * required CRM user code with lookup and code-ID check, a print flag and an exchange rate.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// IFDOFCrmSalesForecast gerçekleme tablosu için geliştirilmiştir.
    /// </summary>
    public class IFDOfCrmSalesForecastPOPS : Common.TSFilterPOPS<IFDOfCrmSalesForecast>
    {
        protected override void DoInit()
        {
            base.DoInit();

            var crmUserCode = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 40) };
            crmUserCode.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_CRMUSER_CODE, "CRMKULKOD"));
            // CodeID must be set before the next two lines, because the code-ID validation reads
            // crmUserCode.CodeID when it is built. If this assignment came later, the check would
            // be created with the earlier value.
            crmUserCode.CodeID = Code.Core.CRM.USER_CODE;
            crmUserCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            crmUserCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(crmUserCode.CodeID)));
            Add("UserCode", crmUserCode);

            var PrintTL = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 1322) };
            Add("PrintTL", PrintTL);

            // Unlike the other two fields, the exchange rate uses a one-argument language
            // resource.
            var exchrate = new NECOPOPForDAL() { LanguageResource = new LanguageResource(199) };
            Add("ExchRate", exchrate);
        }
    }
}
