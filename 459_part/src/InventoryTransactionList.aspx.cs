/*
 * Sets up the filter controls of an inventory transaction list report page built on a generic
 * inventory report base class. On form creation, the items of the begin type-code combo are copied
 * into the end combo and into two exclusion combos. The exclusion combos then get a leading blank
 * entry with the value "None". Language resources are later bound to those items by position, so
 * the exclusion combos are read one index higher.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI ;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Dialog;
using Dorlevel.WEB.UI.Controls;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Inventory;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Inventory;


public partial class NPTemelSet_Stok_Reports_InventoryTransactionList : InventoryReportWPage<InvTransactionListFilterUI
                                                      , InvTransactionListPOPS
                                                      , IFDOfInvTransactionList
                                                      , StokKod1POPS
                                                      >
{
    LanguageResource lr_MeasureUnit = new LanguageResource(4, 757);
    LanguageResource lr_Unit1 = new LanguageResource(4, 2078);
    LanguageResource lr_Unit2 = new LanguageResource(4, 2079);
    /// <summary>
    /// Thirteen type-code resources. Entry i labels item i of the begin and end combos and item i+1
    /// of each exclusion combo, so every one of those combos needs at least thirteen type items.
    /// </summary>
    LanguageResource[] lr_Types = new LanguageResource[]{new LanguageResource(4, 721),new LanguageResource(4, 722),new LanguageResource(4, 723),new LanguageResource(4, 724),new LanguageResource(4, 725),new LanguageResource(4, 726),new LanguageResource(4, 727),new LanguageResource(4, 728),new LanguageResource(4, 729),new LanguageResource(4, 730),new LanguageResource(4, 731),new LanguageResource(4, 732),new LanguageResource(4, 913)};

    /// <summary>
    /// Each item is rebuilt rather than shared, and Selected is copied too. Clearing the target
    /// first means a repeated call replaces its items instead of adding duplicates.
    /// </summary>
    private void CopyItems(RCComboBox source, RCComboBox target)
    {
        target.Items.Clear();
        foreach (ListItem i in source.Items)
            target.Items.Add(new ListItem() {Selected = i.Selected, Text = i.Text, Value = i.Value});
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        CopyItems(cbBeginTypeCode, cbExcBeginTypeCode);
        CopyItems(cbBeginTypeCode, cbEndTypeCode);
        CopyItems(cbBeginTypeCode, cbExcEndTypeCode);
        // The blank "None" entry lets an exclusion bound be left unset. Each combo gets its own
        // ListItem instance.
        ListItem li = new ListItem() { Text = "", Value = "None" };
        cbExcBeginTypeCode.Items.Insert(0, li);
        cbExcEndTypeCode.Items.Insert(0, new ListItem() { Text = li.Text, Value = li.Value });
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender1.AddControlPropRes(pnlMeasurementUnit, lr_MeasureUnit, "GroupingText");
        // Items 3 and 4 of the unit list take these labels, so the list must have at least five
        // items.
        LanguageBagExtender1.AddObjectPropRes(rblMeasureUnit.Items[3], lr_Unit1, "Text");
        LanguageBagExtender1.AddObjectPropRes(rblMeasureUnit.Items[4], lr_Unit2, "Text");
        for (int i = 0; i < lr_Types.Length; i++)
        {
            LanguageBagExtender1.AddObjectPropRes(cbBeginTypeCode.Items[i], lr_Types[i], "Text");
            LanguageBagExtender1.AddObjectPropRes(cbEndTypeCode.Items[i], lr_Types[i], "Text");
            // The +1 skips the blank entry inserted at index 0 in DoFormCreate.
            LanguageBagExtender1.AddObjectPropRes(cbExcBeginTypeCode.Items[i + 1], lr_Types[i], "Text");
            LanguageBagExtender1.AddObjectPropRes(cbExcEndTypeCode.Items[i + 1], lr_Types[i], "Text");
        }
    }
}
