/*
 * Drives a Web Forms inventory transaction list report on top of a generic inventory report base
 * page. When the form is created, it copies the begin-type combo's items into the end-type combo
 * and both exclusion combos. Each exclusion combo gets a leading blank "None" entry and loses its
 * last item. The language-resource step binds localized texts to these items by index, so it
 * depends on that layout. Parameter keys registered here let the dynamic-control hook decide
 * whether the IncludeBranches field is shown.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Inventory.Common;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// WPage_NPTemelSet_Inventory_Reports_InventoryTransactionList
/// </summary>
[BWFProgram(158)]
[BWFModule(4)]
public partial class NPTemelSet_Inventory_Reports_InventoryTransactionList : InventoryReportWPage<Dorlevel.UIService.Core.Inventory.Reports.InventoryTransactionListUI, Dorlevel.POPS.Core.Inventory.Reports.IFDOfInventoryTransactionListPOPS, Dorlevel.DAL.Core.Inventory.Reports.IFDOfInventoryTransactionList>
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    readonly Dorlevel.Core.LanguageResource lr_MeasureUnit = new Dorlevel.Core.LanguageResource(4, 757);
    readonly Dorlevel.Core.LanguageResource lr_Unit1 = new Dorlevel.Core.LanguageResource(4, 2078);
    readonly Dorlevel.Core.LanguageResource lr_Unit2 = new Dorlevel.Core.LanguageResource(4, 2079);
    /// <summary>
    /// Thirteen type texts. Each one is bound to the same index in the begin and end combos, and
    /// the first twelve go to the exclusion combos shifted by one.
    /// </summary>
    readonly Dorlevel.Core.LanguageResource[] lr_Types = new Dorlevel.Core.LanguageResource[] { 
        new Dorlevel.Core.LanguageResource(4, 721),
        new Dorlevel.Core.LanguageResource(4, 722),
        new Dorlevel.Core.LanguageResource(4, 723),
        new Dorlevel.Core.LanguageResource(4, 724),
        new Dorlevel.Core.LanguageResource(4, 725),
        new Dorlevel.Core.LanguageResource(4, 726),
        new Dorlevel.Core.LanguageResource(4, 727),
        new Dorlevel.Core.LanguageResource(4, 728),
        new Dorlevel.Core.LanguageResource(4, 729),
        new Dorlevel.Core.LanguageResource(4, 730),
        new Dorlevel.Core.LanguageResource(4, 731),
        new Dorlevel.Core.LanguageResource(4, 732),
        new Dorlevel.Core.LanguageResource(4, 913) };

    /// <summary>
    /// Clears the target first, so repeated calls do not pile up entries. It then adds new ListItem
    /// objects that copy Selected, Text and Value, so source and target never share item instances.
    /// </summary>
    private void CopyItems(RCComboBox source, RCComboBox target)
    {
        target.Items.Clear();
        foreach (ListItem li in source.Items)
        {
            ListItem item = new ListItem();
            item.Selected = li.Selected;
            item.Text = li.Text;
            item.Value = li.Value;
            target.Items.Add(item);
        }
    }

    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        // This is reset on every call, whether or not the control is visible.
        ProjFilterBlock.IncludeBranchTransBlockVisible = false;
        if (args.Visible)
        {
            switch (args.POPObject.POPKey)
            {
                case "IncludeBranches":
                    // Both values come from parameters registered in DoAddParameterKeyList.
                    byte usageType = (byte)(((RCBusinessPage)this.Page).Parameters["CAUsageType"]);
                    bool isHQ = Convert.ToBoolean((((RCBusinessPage)this.Page).Parameters["Core.IsHeadQuarter"]));
                    // With usage type 1 the field shows only at headquarters. With usage type 2 it
                    // always shows. Any other usage type hides it.
                    args.Visible = (usageType == 1 && isHQ) || usageType == 2;
                    break;
                default:
                    break;
            }
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        CopyItems(rccbBeginTypeCode, rccbExcBeginTypeCode);
        CopyItems(rccbBeginTypeCode, rccbEndTypeCode);
        CopyItems(rccbBeginTypeCode, rccbExcEndTypeCode);

        // If the source has 13 items, inserting "None" makes 14, and removing the last brings the
        // count back to 13. The final type is dropped from the exclusion combos.
        ListItem none = new ListItem() { Text = "", Value = "None" };
        rccbExcBeginTypeCode.Items.Insert(0, none);
        rccbExcBeginTypeCode.Items.RemoveAt(rccbExcBeginTypeCode.Items.Count - 1);
        // A separate ListItem is used here so the two combos do not share one instance.
        rccbExcEndTypeCode.Items.Insert(0, new ListItem() { Text = none.Text, Value = none.Value });
        rccbExcEndTypeCode.Items.RemoveAt(rccbExcEndTypeCode.Items.Count - 1);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[3], lr_Unit1, "Text");
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[4], lr_Unit2, "Text");

        // Assumes the begin and end combos hold at least as many items as lr_Types.
        for (int i = 0; i < lr_Types.Length; i++)
        {
            LangBag.AddObjectPropRes(rccbBeginTypeCode.Items[i], lr_Types[i], "Text");
            LangBag.AddObjectPropRes(rccbEndTypeCode.Items[i], lr_Types[i], "Text");
        }
        // The loop stops one short because the exclusion combos lost their last type, and it uses
        // i + 1 to skip the leading "None" entry.
        for (int i = 0; i < lr_Types.Length - 1; i++)
        {
            LangBag.AddObjectPropRes(rccbExcBeginTypeCode.Items[i + 1], lr_Types[i], "Text");
            LangBag.AddObjectPropRes(rccbExcEndTypeCode.Items[i + 1], lr_Types[i], "Text");
        }
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        // Keys listed here are fetched by the base page into Parameters, where
        // DoDrawDynamicControl reads CAUsageType and Core.IsHeadQuarter.
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Runs after base initialization so the filter block receives the page's UI object.
        ProjFilterBlock.SetMainPOPS(this.UIObject);
    }

    protected override int GetVisibleCustomTabsCount()
    {
        // A fixed count of two custom tabs is reported to the base page.
        return 2;
    }
}
