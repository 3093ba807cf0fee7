/*
 * The inventory report page base mirrors the inventory filter page on top of TsReportWPage. It
 * narrows the generic types to inventory ones, sets BWF module attribute 4 and shows one custom
 * tab. After the inherited POP information step, it builds a local language bag holding a single
 * empty group.
 */
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using Dorlevel.Packages;

using Dorlevel.Core.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.Inventory
{
    [BWFModuleAttribute(4)]
    public abstract class InventoryReportWPage<gtInventoryFilterUI, gtInventoryFilterPOPS, gtInventoryFilterInputData, gtDALPOPS> : Core.Common.TsReportWPage<gtInventoryFilterUI, gtInventoryFilterPOPS, gtInventoryFilterInputData, gtDALPOPS> where gtInventoryFilterUI : InventoryFilterUI<gtInventoryFilterPOPS, gtInventoryFilterInputData> where gtInventoryFilterPOPS : InvFilterInputDataPOPS<gtInventoryFilterInputData> where gtInventoryFilterInputData : CommonInventoryInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected InventoryReportWPage() : base() { }

        #endregion

        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        /// <summary>
        /// The base collection step runs before this code. The new bag and its empty group exist
        /// only inside this method, and the page keeps no reference to either.
        /// </summary>
        protected override void DoAfterCollectPOPInformation()
        {
            base.DoAfterCollectPOPInformation();

            LanguageBagExtender myBag = new LanguageBagExtender();

            LangGrp grp = new LangGrp();
            myBag.Groups.Add(grp);        
        }
    }
}
