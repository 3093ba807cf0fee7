/*
 * Report input manager for the budget component list, giving the report its caption resource and
 * catalog class name; it adds no term lookups.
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
    public class IDMOfBudgetReport : RDMOfTSCommon<Dorlevel.DAL.Core.Budget.IFDOfBudgetReport>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(45, 516);
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.Budget.BUDGET_COMPONENT_LIST;
            }
        }


        /// <summary>
        /// Left empty, so no default values are set on the input.
        /// </summary>
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.Budget.IFDOfBudgetReport inputData)
        {
        }
    }
}
