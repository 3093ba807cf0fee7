/*
 * Sets up an inventory date-interval summary report page on top of InventoryReportWPage. When the
 * form is created, the begin type-code combo's items are copied into the end combo and the two
 * exclusion combos. Each exclusion combo then gets a leading blank "None" entry and loses its last
 * item, so exclusion item i+1 matches begin item i. Language resources are later bound to those
 * items by index, relying on that shift. A print-amount checkbox controls the company FX-type
 * checkbox, and the IncludeBranches parameter is shown only for certain CAUsageType and
 * headquarters values, whose keys are registered in DoAddParameterKeyList.
 */
using System;
using Dorlevel.WEB.UI;
using System.Collections.Generic;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.UIService.Core.Inventory.Reports;
using Dorlevel.WEB.UI.Editors;

[BWFModule(Module.InventoryMod), BWFProgram(Program.InventoryDateIntervalSummaryProg)]
public partial class NPTemelSet_Inventory_Reports_InventoryDateIntervalSummary : InventoryReportWPage<InventoryDateIntervalSummaryUI, 
                                                                                                  IFDOfInventoryDateIntervalSummaryPOPS, IFDOfInventoryDateIntervalSummary>  
{
    /// <summary>
    /// Bound to the fourth and fifth measure-unit radio items in DoAddManualLanguageResource.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lr_Unit1 = new Dorlevel.Core.LanguageResource(4, 2078);
    private readonly Dorlevel.Core.LanguageResource lr_Unit2 = new Dorlevel.Core.LanguageResource(4, 2079);

    /// <summary>
    /// One resource per type-code item, in item order. The loops index combo items by position in
    /// this array, so the begin and end combos need at least as many items as there are entries.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource[] lr_Types = new Dorlevel.Core.LanguageResource[] {new Dorlevel.Core.LanguageResource(4, 721), 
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
                                                                                                new Dorlevel.Core.LanguageResource(4, 913)};

    /// <summary>
    /// Clears the target, then adds new ListItem copies of the source's text, value and selection,
    /// so each combo gets its own item objects for the later inserts and resource bindings.
    /// </summary>
    private void CopyItems(RCComboBox source, RCComboBox target)
    {
        target.Items.Clear();
        foreach (System.Web.UI.WebControls.ListItem item in source.Items)
            target.Items.Add(new System.Web.UI.WebControls.ListItem() { Selected = item.Selected, Text = item.Text, Value = item.Value });
    }

    #region EventHandlers
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // On the first request only, the handler runs once so the FX-type checkbox starts in a
        // state that matches the print-amount checkbox.
        if (!IsPostBack)
            rcchbPrintAmount_CheckedChanged(sender, e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // These copies run before the None insert, so all three targets start as exact copies of
        // the begin list.
        CopyItems(rccbBeginTypeCode, rccbExcBeginTypeCode);
        CopyItems(rccbBeginTypeCode, rccbEndTypeCode);
        CopyItems(rccbBeginTypeCode, rccbExcEndTypeCode);
        
        System.Web.UI.WebControls.ListItem noneItem = new System.Web.UI.WebControls.ListItem() { Text = string.Empty, Value = "None" };

        // Inserting at index 0 and removing the last item keeps the count equal to the begin list.
        // With 13 items, items 1 to 12 are begin items 0 to 11, and the last begin item is
        // dropped.
        rccbExcBeginTypeCode.Items.Insert(0, noneItem);
        rccbExcBeginTypeCode.Items.RemoveAt(rccbExcBeginTypeCode.Items.Count - 1);

        // A new ListItem is built here instead of reusing noneItem, so each exclusion combo owns a
        // separate instance.
        rccbExcEndTypeCode.Items.Insert(0, new System.Web.UI.WebControls.ListItem() { Text = noneItem.Text, Value = noneItem.Value });
        rccbExcEndTypeCode.Items.RemoveAt(rccbExcEndTypeCode.Items.Count - 1);
    }


    protected void rcchbPrintAmount_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbPrintAmount.Checked)
        {
            rcchbValuesAsCompanyFXType.Enabled = true;
        }
        else
        {
            // The box is cleared before it is disabled, so the FX option cannot stay checked while
            // print amount is off.
            rcchbValuesAsCompanyFXType.Checked = false;
            rcchbValuesAsCompanyFXType.Enabled = false;
        }
    } 

    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        if (args.Visible)
            switch (((Dorlevel.Core.UI.NECOPOP)args.POPObject).POPKey)
            {
                case "IncludeBranches":
                    // Unboxing to byte throws if the stored parameter object is not a byte.
                    byte caUsageType = (byte)(Page as RCBusinessPage).Parameters["CAUsageType"];
                    bool isHeadQuarter = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.IsHeadQuarter"]);
                    
                    // && binds tighter than ||, so the parameter is visible for usage type 2, or
                    // for usage type 1 at headquarters. For example, type 1 outside headquarters
                    // hides it.
                    args.Visible = caUsageType == 1 && isHeadQuarter || caUsageType == 2;
                    
                    break;
            }
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Registers the keys that DoDrawDynamicControl reads from Parameters.
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }
    #endregion

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[3], lr_Unit1, "Text");
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[4], lr_Unit2, "Text");

        for (int i = 0; i < lr_Types.Length; i++)
        {
            LangBag.AddObjectPropRes(rccbBeginTypeCode.Items[i], lr_Types[i], "Text");
            LangBag.AddObjectPropRes(rccbEndTypeCode.Items[i], lr_Types[i], "Text");
        }

        // The exclusion combos are offset by one for the None entry and hold one fewer type, so
        // resources 0 to 11 go to items 1 to 12.
        for (int i = 0; i < lr_Types.Length - 1; i++)
        {
            LangBag.AddObjectPropRes(rccbExcBeginTypeCode.Items[i + 1], lr_Types[i], "Text");
            LangBag.AddObjectPropRes(rccbExcEndTypeCode.Items[i + 1], lr_Types[i], "Text");
        }
    }
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }
}
