using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Budget;

using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    /// <summary>
    /// Budget payment plan screen. The plan header and its rows are read and saved by separate
    /// calls.
    /// </summary>
    public class ButceOdePlanMasUI : NECOUI<ButceOdePlanMasPOPS>
    {
        #region Partial Methods

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Budget.UIBUDGETPAYMENTPLANDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 630); }
        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// Parametre olarak gelen Plan koduna göre plan bilgisini getirir.
        /// </summary>
        /// <param name="PlanCode">Plan Kodu</param>
        /// <returns>Plan Bilgisi</returns>
        public BudgetPaymentPlanDAL GetPaymentInfoByCode(string PlanCode)
        {
            // Because of the as cast, an unknown code or a result of another type gives null.
            return InvokeBll(Catalogs.BLL.Core.Budget.BUDGET_PAYMENTPLANBLL, "GetPaymentInfoByCode", PlanCode) as BudgetPaymentPlanDAL;
        }
        /// <summary>
        /// Plan Bilgisini kaydeder.
        /// </summary>
        /// <param name="PaymentPlan">Kaydedilecek Plan Bilgileri</param>
        public void SavePaymentPlan(BudgetPaymentPlanDAL PaymentPlan)
        {
            InvokeBll(Catalogs.BLL.Core.Budget.BUDGET_PAYMENTPLANBLL, "SavePaymentPlan", PaymentPlan);
        }

        /// <summary>
        /// Parametre olarak gelen plan koduna ait plan satırlarını getirir
        /// </summary>
        /// <param name="PlanCode">Plan Kodu</param>
        /// <returns>Plan satırları</returns>
        public UITBLButceOdePlanTraDAL GetPlanItemsByPlanCode(string PlanCode)
        {
            // Rows are read as UITBLButceOdePlanTraDAL through the UI catalog entry. A null result
            // means nothing matched the cast.
            return InvokeBll(Catalogs.DM.Core.Budget.UIBUDGETPAYMENTTRADM, "GetPlanItemsByPlanCode", PlanCode) as UITBLButceOdePlanTraDAL;
        }

        /// <summary>
        /// Parametr olarak gelen plan satırlarını kaydeder.
        /// </summary>
        /// <param name="PlanItems">Kaydedilecek plan satırlar</param>
        public void SavePlanItems(TBLButceOdePlanTraDAL PlanItems)
        {
            // Rows are saved as TBLButceOdePlanTraDAL through BUDGETPAYMENTTRADM, a different type
            // and entry than the ones GetPlanItemsByPlanCode reads from.
            InvokeBll(Catalogs.DM.Core.Budget.BUDGETPAYMENTTRADM, "SavePlanItems", PlanItems);
        }
  
        #endregion
    }
}
