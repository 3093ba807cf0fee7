/*
 * Report input manager for the budget balance sheet. It supplies the report's caption resource and
 * catalog class name and leaves input defaults unchanged. It also offers two lookups of budget
 * terms, by code or by id, each through a ButceDonemTraDM that is opened and disposed per call.
 */
using System.ServiceModel;
using Dorlevel.BLL.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.RCCommand;
using Dorlevel.Resource.Common;
using Dorlevel.Resource;
using Dorlevel.DM.Core.Budget;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.IDM.Core.Budget
{
    public class IDMOfBudgetBalanceSheet : RDMOfTSCommon<Dorlevel.DAL.Core.Budget.IFDOfBudgetBalanceSheet>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(45, 648);
        }

        public ButceDonemTraDAL GetTermsByBudgetCode(string BudgetCode)
        {
            using (ButceDonemTraDM DM = new ButceDonemTraDM())
            {
                // The DAL is returned from inside the using block, so the DM is disposed after the
                // result is produced.
                return DM.GetBudgetTermsByBudgetCode(BudgetCode);
            }
        }

        public ButceDonemTraDAL GetBudgetTermsByBudgetId(int BudgetId)
        {
            using (ButceDonemTraDM DM = new ButceDonemTraDM())
            {
                return DM.GetBudgetTermsByBudgetId(BudgetId);
            }
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.Budget.BUDGET_BALANCE_SHEET;
            }
        }

        /// <summary>
        /// Left empty, so input data keeps whatever values it arrives with.
        /// </summary>
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.Budget.IFDOfBudgetBalanceSheet inputData)
        {
        }
    }
}
