/*
 * Wraps a three-item radio-button list: localized texts are bound to each item and to the list's
 * tooltip, and the selected item's value is reported as a byte, either when asked for or through
 * an event raised whenever the selection changes.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

public delegate void IndexChangedHandler(byte state);
[BWFProgram(53)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CrmComplaintStateList : RCUserControl
{
    public event IndexChangedHandler IndexChanged;

    private readonly LanguageResource OPEN_STATE = new LanguageResource(42, 184);
    private readonly LanguageResource CLOSE_STATE = new LanguageResource(42, 185);
    private readonly LanguageResource ALL_STATE = new LanguageResource(42, 602);
    private readonly LanguageResource STATUS = new LanguageResource(42, 928);

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Items are addressed by position, so the list must hold at least three items in this
        // order, or the indexer throws.
        this.rcLangBagExtState.AddObjectPropRes(this.rcRBStateList.Items[0], OPEN_STATE, "Text");
        this.rcLangBagExtState.AddObjectPropRes(this.rcRBStateList.Items[1], CLOSE_STATE, "Text");
        this.rcLangBagExtState.AddObjectPropRes(this.rcRBStateList.Items[2], ALL_STATE, "Text");
        this.rcLangBagExtState.AddObjectPropRes(this.rcRBStateList, STATUS, "ToolTip");
    }

    protected void rcRBStateList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Handlers run only when something has subscribed. The value must parse as 0–255, or
        // Convert.ToByte throws.
        if (this.IndexChanged != null)
            this.IndexChanged(Convert.ToByte(this.rcRBStateList.SelectedValue));
    }

    public byte GetSelectedValue()
    {
        // With no item selected, SelectedValue is an empty string and Convert.ToByte throws a
        // FormatException.
        return Convert.ToByte(this.rcRBStateList.SelectedValue);
    }
}
