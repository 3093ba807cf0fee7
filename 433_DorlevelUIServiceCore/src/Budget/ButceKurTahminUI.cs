/*
 * Reads, saves and deletes forecast data for a budget through InvokeBll, keyed by BudgetId,
 * GroupCode and FxType. Reads use the UI forecast type that BusinessObjectTypeName also returns.
 * Saves and deletes address a separate forecast type, and budget terms come from a third type.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget {
    public class ButceKurTahminUI : NECOUI<UIButceKurTahminPOPS> {
        public override string BusinessObjectTypeName {
            get { return Catalog.Catalogs.DM.Core.Budget.UIBUDGETFXFORECASTMASDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption {
            get { return new Dorlevel.Core.LanguageResource(45, 616); }
        }

        /// <summary>
        /// The as cast returns null when the result is not a UIButceKurTahminDAL.
        /// </summary>
        public UIButceKurTahminDAL GetFxForecasts(int BudgetId, string GroupCode, int FxType) {
            return InvokeBll(
                   Catalog.Catalogs.DM.Core.Budget.UIBUDGETFXFORECASTMASDM,
                   "GetFxForecasts",
                   BudgetId,
                   GroupCode,
                   FxType)
                   as UIButceKurTahminDAL;
        }

        /// <summary>
        /// Returns null when the business call yields something other than ButceDonemTraDAL.
        /// </summary>
        public ButceDonemTraDAL GetBudgetTermsByBudgetId(int BudgetId) {
            object returnValue = base.InvokeBll(
                  Catalog.Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetBudgetTermsByBudgetId",
                  BudgetId);

            return returnValue as ButceDonemTraDAL;
        }

        /// <summary>
        /// The whole DAL object is passed as the single argument, under a different type name from
        /// the one GetFxForecasts reads.
        /// </summary>
        public void SaveFxForecasts(TblButceKurTahminDAL KurTahminDAL) {

             InvokeBll(
                 Catalog.Catalogs.DM.Core.Budget.BUDGETFXFORECASTMASDM, "SaveFxForecasts",
                 KurTahminDAL);
        }

        /// <summary>
        /// Takes the same three key arguments, in the same order, as GetFxForecasts.
        /// </summary>
        public void DeleteFxForecasts(int BudgetId, string GroupCode, int FxType) {
            base.InvokeBll(
                Catalog.Catalogs.DM.Core.Budget.BUDGETFXFORECASTMASDM, "DeleteFxForecasts",
                BudgetId, GroupCode, FxType);
        }
    }
}
