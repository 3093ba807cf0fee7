/*
 * Code-behind for a CRM page that batch-assigns sales activities: on first load it fills a
 * customer checkbox list from the page's UI object, tells the base filter page to show two custom
 * tabs, and binds localized text to the first two items of three option lists.
 */
using System;
using System.Web;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.RCUIServices;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.UIService.Core.Util;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Util;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WEB.WebForms.Core.Util;
using System.Web.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.UIService.Core;
public partial class NPTemelSet_CRM_CrmSalesActBatch : CRMFilterWPage<CRMSalesActBatchUI, IFDOfCrmSalActBatchAssignPOPS, IFDOfCrmSalActBatchAssign, NECOPOPS>
{
    /// <summary>
    /// Clears the list before refilling so that repeated calls do not add duplicate items; if no
    /// customer data is returned, the list stays empty.
    /// </summary>
    private void PrepareCheckBox()
    {
        // Checkbox mevcut olanları temizle
        clbCustomerIDs.Items.Clear();

        #region Müşterileri doldur

        TblCaSabitDAL _custDAL = UIObject.GetCustomers() ;
        if (RCCoreLib.Assigned(_custDAL))
        {
            // Rewinds the cursor so every row is read whatever its earlier position; the MoveNext
            // call below is what ends the loop at EOF.
            _custDAL.MoveFirst();
            while (!_custDAL.EOF)
            {
                // The item value is the customer code, so the selected values read from this list
                // are codes rather than names.
                clbCustomerIDs.Items.Add(new System.Web.UI.WebControls.ListItem()
                {
                    Value = _custDAL.CustomerCode,
                    Text = _custDAL.CustomerName
                });
                _custDAL.MoveNext();
            }
        }
        #endregion
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The list is filled only on first load so that the user's checked items survive
        // postbacks, because a refill would clear them.
        if (!IsPostBack)
        {
            // Checkboxları doldur...
            PrepareCheckBox();
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);

        // Only items 0 and 1 of each list are bound, so each list must have at least two items or
        // the indexing throws.
        bag.AddObjectPropRes(RCActCond.Items[0],
                            new LanguageResource(42, 184), "Text");
        bag.AddObjectPropRes(RCActCond.Items[1],
                            new LanguageResource(42, 185), "Text");

        bag.AddObjectPropRes(RCActEdit.Items[0],
                            new LanguageResource(42, 1313), "Text");
        bag.AddObjectPropRes(RCActEdit.Items[1],
                            new LanguageResource(42, 1314), "Text");


        bag.AddObjectPropRes(RCAckType.Items[0],
                            new LanguageResource(42, 1344), "Text");
        bag.AddObjectPropRes(RCAckType.Items[1],
                            new LanguageResource(42, 1345), "Text");
    }
}
