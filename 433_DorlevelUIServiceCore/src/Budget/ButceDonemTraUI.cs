using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using System.Data;
using Dorlevel.Core.UI.Actions;

using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Budget
{
    /// <summary>
    /// Budget term screen. Terms are generated and checked through BUDGET_REGISTRATIONBLL and
    /// stored through BUDGETTERMTRA.
    /// </summary>
    public class ButceDonemTraUI : NECOUI<ButceDonemTraPOPS>
    {
        /// <summary>
        /// Action key. The same string is both the dictionary key and the UIActionData name.
        /// </summary>
        public const string SHOW_BUDGETS = "ShowBudgets";

        private readonly LanguageResource BudgetRegistrationGroup = new LanguageResource(45, 295);

        /// <summary>
        /// The base actions are added first. The indexer assignment then replaces any ShowBudgets
        /// entry the base put in, rather than throwing on a duplicate key.
        /// </summary>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
            list[SHOW_BUDGETS] = new UIActionData(SHOW_BUDGETS)
            {
                Group = BudgetRegistrationGroup,
                Description = new LanguageResource(45, 293)
            };
        }

        #region Partial Methods

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Budget.BUDGETTERMTRA; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 302); }
        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// Belirtilen kriterlere göre otomatik olarak, dönemleri oluşturur.
        /// </summary>
        /// <param name="TermType">Dönemlerin aylık çeyrek yıllık mı oluşturulacağı</param>
        /// <param name="StartDate">Başlangıç Tarihi</param>
        /// <param name="TermCount">Tane</param>
        /// <returns>oluşan dönemleri</returns>
        public DataTable GenerateTerms(BudgetTermType TermType, DateTime StartDate, int TermCount)
        {
            // The BLL method name must match "GetGeneratedBudgetTems" exactly as spelled. Because
            // of the as cast, a result that is not a DataTable comes back as null.
            return InvokeBll(Catalogs.BLL.Core.Budget.BUDGET_REGISTRATIONBLL, "GetGeneratedBudgetTems", TermType, StartDate, TermCount) as DataTable;
        }

        /// <summary>
        /// Bütçe dönemlerini getirir.
        /// </summary>
        /// <param name="BudgetId">bütçe IDsi</param>
        /// <returns>bütçe dönemlerini içeren tablo</returns>
        public DataTable GetTermsByBudgetId(int BudgetId)
        {
            // Because of the as cast, a non-DataTable result gives null, so callers should check
            // before reading rows.
            return InvokeBll(Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetTermsByBudgetId", BudgetId) as DataTable;
        }

        /// <summary>
        /// Ekranda değişmiş olan dönemleri veritabanına ekler.
        /// </summary>
        /// <param name="BudgetTerms">Eklenicek dönemler</param>
        /// <param name="TermType">Dönemlerin aylık yoksa çeyrek yıllık mı olacağı</param>
        public void InsertTerms(ButceDonemTraDAL BudgetTerms, BudgetTermType TermType)
        {
            // The term type is passed with the rows so the stored terms keep the same monthly or
            // quarterly setting.
            InvokeBll(Catalogs.DM.Core.Budget.BUDGETTERMTRA, "InsertBudgetTerms", BudgetTerms, TermType);
        }
        /// <summary>
        /// Bütçe dönemlerini siler
        /// </summary>
        /// <param name="BudgetId">Silinicek bütçe dönemlerin id si</param>
        public void DeleteBudgetTerms(int BudgetId)
        {
            // Removes every term under the given budget id, not a single term.
            InvokeBll(Catalogs.DM.Core.Budget.BUDGETTERMTRA, "DeleteBudgetTerms", BudgetId);
        }
        /// <summary>
        /// Bütçe dönemlerini kontrol eden metod
        /// </summary>
        /// <param name="TermTable">Dönem datatablei</param>
        /// <returns>Uygunluk kriderleri</returns>
        public TermControlResult ControlTerms(DataTable TermTable)
        {
            // This uses a direct cast, not as, so a result of another type throws instead of
            // giving null.
            return (TermControlResult)InvokeBll(Catalogs.BLL.Core.Budget.BUDGET_REGISTRATIONBLL, "ControlTerms", TermTable);
        }

        /// <summary>
        /// Dönemlerin Ad Açıklama bilgisini günceller.
        /// </summary>
        /// <param name="BudgetId">üst tablo ID'si</param>
        /// <param name="NameDescriptionTable">yeni dönemler</param>
        public void UpdateTermInfo(int BudgetId, DataTable NameDescriptionTable)
        {
            // Only the name and description of the terms under this budget are updated, from the
            // given table.
            InvokeBll(Catalogs.DM.Core.Budget.BUDGETTERMTRA, "UpdateTermInfo", BudgetId, NameDescriptionTable);
        }
        #endregion
    }
}
