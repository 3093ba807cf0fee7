/*
 * Emits the client script that drives the multiple-selection popup. Three shared functions are
 * registered under keys fixed per control type. Each instance adds a load handler that stores the
 * grid's prepare button, value editor, checkbox ID list and panel on its popup behavior. Showing
 * the popup clicks that button, and OK writes the checked keys into the value editor.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Text;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using AjaxControlToolkit;

[BWFCommonProgram()]
[BWFCommonModule()]
public partial class MultipleSelection : RCBusinessUserControl, ILookUpMultipleSelection
{
    private string _VALUE_CONTROL_ID;

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Replaces the literal OK and X texts set in BuildControlTree with language resources.
        base.LanguageBag.AddControlPropRes(btnOK, new LanguageResource(44), "Text");
        base.LanguageBag.AddControlPropRes(btnCancel, new LanguageResource(25), "Text");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Derived from ClientID, so every instance on a page gets its own behavior and its own
        // init script key.
        mpe.BehaviorID = "mbid_" + ClientID;
        mpe.OnOkScript = string.Format("onOKScript($find('{0}'));", mpe.BehaviorID);

        string js = string.Empty;

        js = @"function onModalShowing(sender,args) {lastOpenMPE=sender;var btn = $get(sender.buttonId);if (!btn) return; btn.value=sender.valueId; btn.click();$get(sender.panelId).focus();}";
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mp_onModalShowing", js, true);
        js = @"function onModalKeyDown(args) {if(args.keyCode == Sys.UI.Key.esc) {if (lastOpenMPE) lastOpenMPE.hide();} }";
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mp_kd", js, true);
        js = @"function onOKScript(sender) {var v=$get(sender.checkBoxIds);if (!v) return;";
        StringBuilder sb = new StringBuilder(js);
        sb.Append("var array=v.value.split(';');");
        sb.Append("var result='';");
        // Only entries whose index is below 101 are read; each checked box adds its key and is
        // unchecked, e.g. keys A and B give 'A;B;'.
        sb.Append("for (cb in array) {var c=$get(array[cb]); if (c && c.checked && cb<101){result+=$get(array[cb]).key + ';'; c.checked=false;}}");
        sb.Append("var valtb=igedit_getById(sender.valueId);if (!valtb) return;");
        // The trailing semicolon is dropped and the list is wrapped, so 'A;B;' becomes
        // '{<-A;B->}'; with nothing checked the editor is cleared.
        sb.Append("if (result.length==0) valtb.setValue(''); else valtb.setValue('{<-' + result.substring(0, result.length-1) + '->}'); valtb.focus();");
        sb.Append("}");
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mp_onOKScript", sb.ToString(), true);

        js = @"function() {";
        // The buttonId check turns later runs into no-ops, since Sys.Application load fires again
        // on each partial postback.
        const string jse = @"var me = $find('{0}');if (!me) return;if (me.buttonId) return;me.buttonId='{1}';me.valueId='{2}';me.checkBoxIds='{3}';me.add_shown(onModalShowing);me.panelId='{4}';$get('{4}').mpeId='{0}';var lastOpenMPE=null;$addHandler($get('{4}'), 'keydown', onModalKeyDown);";
        js += string.Format(jse, mpe.BehaviorID, msg.PrepareButtonClientId, ValueControlId, msg.CheckBoxIds, mainP.ClientID);
        js += "}";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "mspinit_" + mpe.BehaviorID, "Sys.Application.add_load(" + js + ");", true);
    }

    #region ILookUpMultipleSelection Members

    public string TargetControlId { get { return this.mpe.TargetControlID; } set { this.mpe.TargetControlID = value; } }
    /// <summary>
    /// Must be set before PreRender, because its value is written into the startup script.
    /// </summary>
    public string ValueControlId { get { return this._VALUE_CONTROL_ID; } set { this._VALUE_CONTROL_ID = value; } }

    #endregion
}
