/*
 * Adds the chart-of-accounts list options on top of the general accounting filter entries. Four of
 * them are plain options with accounting labels and no validation, and one branch or entity entry
 * is marked dynamic with a package render rule.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

using Dorlevel.DAL.Core.Accounting.Reports;

using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Accounting.Reports.Common;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    public class IFDOfChartOfAccountsListPOPS : IFDOfAccountingGeneralFilterPOPS<IFDOfChartOfAccountsList>
    {
        protected override void DoInit()
        {
            // Without this call the general filter entries would be missing, because this override
            // replaces the base DoInit.
            base.DoInit();

            // Each entry is a new object that holds only a label from the accounting module, and
            // the key passed to Add names it.
            NECOPOPForInput popAccountKind = null;
            popAccountKind = new NECOPOPForInput();
            popAccountKind.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 509);

            Add("AccountKind", popAccountKind);

            NECOPOPForInput popOrderType = null;
            popOrderType = new NECOPOPForInput();
            popOrderType.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1014);
            Add("OrderType", popOrderType);

            NECOPOPForInput popGroupOnSelectedField = null;
            popGroupOnSelectedField = new NECOPOPForInput();
            popGroupOnSelectedField.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 850);
            Add("GroupOnSelectedField", popGroupOnSelectedField);

            NECOPOPForInput popPrintFXInfo = null;
            popPrintFXInfo = new NECOPOPForInput();
            popPrintFXInfo.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 851);
            Add("PrintFXInfo", popPrintFXInfo);

            #region "IncludeBranchesOrEntities"

            NECOPOPForInput popIncludeBranchesOrEntities = null;
            popIncludeBranchesOrEntities = new NECOPOPForInput();
            popIncludeBranchesOrEntities.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1368);
            // Only this entry is dynamic and carries a render rule tied to
            // PackageMajorVersionType.pmvtLowest. The journal voucher IncludeBranchesOrEntities
            // entry has the same pair and the same label, 1368.
            popIncludeBranchesOrEntities.IsDynamicComponent = true;
            popIncludeBranchesOrEntities.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranchesOrEntities", popIncludeBranchesOrEntities);
            #endregion
        }
    }
}
