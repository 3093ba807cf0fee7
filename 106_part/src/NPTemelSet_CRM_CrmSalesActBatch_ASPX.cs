/*
 * Fills the customer check box list from the customers that UIObject returns, on first load only.
 * It reports two custom tabs to the base page and registers translated texts for the first two
 * items of three combo boxes.
 */
using System;
using Dorlevel.WEB.UI;

/// <summary>
/// NPTemelSet_CRM_CrmSalesActBatch Class For NPTemelSet_CRM_CrmSalesActBatch.aspx
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(74)]
public partial class NPTemelSet_CRM_CrmSalesActBatch : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMFilterWPage<Dorlevel.UIService.Core.CRM.CRMSalesActBatchUI, Dorlevel.POPS.Core.CRM.IFDOfCrmSalActBatchAssignPOPS, Dorlevel.DAL.Core.CRM.IFDOfCrmSalActBatchAssign>
{

/// <summary>
/// Adds one item per customer row, with the customer code as value and the name as text.
/// </summary>
private void PrepareCheckBox()
{
    // Clearing first keeps a repeated call from adding duplicate items.
    clbCustomerIDs.Items.Clear();
    Dorlevel.DAL.Core.Customer.TblCaSabitDAL customerDAL = UIObject.GetCustomers();

    // When no customer set comes back, the list stays empty.
    if (Dorlevel.Core.RCCoreLib.Assigned(customerDAL))
    {
        customerDAL.MoveFirst();
        while (!customerDAL.EOF)
        {
            clbCustomerIDs.Items.Add(new System.Web.UI.WebControls.ListItem()
            {
                Value = customerDAL.CustomerCode,
                Text = customerDAL.CustomerName,
            });
            // Advancing on every pass is what lets the loop reach EOF.
            customerDAL.MoveNext();
        }
    }
}



protected override int GetVisibleCustomTabsCount()
{
    return 2;
}

protected override void DoFormCreate(object sender, EventArgs e)
{
    base.DoFormCreate(sender, e);
    // On postbacks the list is not rebuilt.
    if (!IsPostBack)
    {
        PrepareCheckBox();
    }
}

#region Overrided Event Methods

/// <summary>
/// Page Manual Language Resource Assigments
/// </summary>
protected override void DoAddManualLanguageResource()
{
    base.DoAddManualLanguageResource(); //Call Final

    var LangBag = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);

    // Each combo box must hold at least two items, or these indexes fail.
    LangBag.AddObjectPropRes(RCActCond.Items[0], new Dorlevel.Core.LanguageResource(42, 184), "Text");
    LangBag.AddObjectPropRes(RCActCond.Items[1], new Dorlevel.Core.LanguageResource(42, 185), "Text");
    LangBag.AddObjectPropRes(RCActEdit.Items[0], new Dorlevel.Core.LanguageResource(42, 1313), "Text");
    LangBag.AddObjectPropRes(RCActEdit.Items[1], new Dorlevel.Core.LanguageResource(42, 1314), "Text");
    LangBag.AddObjectPropRes(RCAckType.Items[0], new Dorlevel.Core.LanguageResource(42, 1344), "Text");
    LangBag.AddObjectPropRes(RCAckType.Items[1], new Dorlevel.Core.LanguageResource(42, 1345), "Text");
}
#endregion 
}
