/*
 * Builds a report filter for cheques and promissory notes, with note-number and due-date ranges,
 * state and order choices, a report code, print options and project-code grouping. The host page
 * passes in a BaseNECOUI object through SetMainPOPS. The base-class hooks hand that object to
 * CollectPOPInformation and ApplyPOPFunctions before load, and to ApplyPOPRender after pre-render.
 * Flags kept in ViewState (module type, state options, remainder amount, project support) decide
 * which rows and radio items show and which language resources label them. Pre-render also emits a
 * client script that copies the lower note number into the upper bound when the lower editor loses
 * focus.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Data.SqlClient;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter : RCBusinessUserControl
{
    /// <summary>
    /// Binds language resources to the state and order radio items and to the project group caption
    /// in DoAddManualLanguageResource.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbCPNNumberLowerBound;
    protected RCDBCodeEdit rcteCPNNumberLowerBound;
    protected RCDBCodeEdit rcteCPNNumberUpperBound;
    protected RCLabel rclbDueDateInterval;
    protected RCDateChooser rcdcDueDateLowerBound;
    protected RCDateChooser rcdcDueDateUpperBound;
    protected RCLabel rclbState;
    protected RCRadioButtonList rcrblState;
    protected HtmlTableRow trState;
    protected RCLabel rclbOrder;
    protected RCRadioButtonList rcrblOrder;
    protected RCLabel rclbReportCode;
    protected RCTextEdit rcteReportCode;
    protected RCLabel rclbPrintBankInfo;
    protected RCCheckBox rcchbPrintBankInfo;
    protected HtmlTableRow trPrintBankInfo;
    protected RCLabel rclbPrintRemainderAmount;
    protected RCCheckBox rcchbPrintRemainderAmount;
    protected HtmlTableRow trRemainderAmount;
    protected RCLabel rclbIncludeBranches;
    protected RCCheckBox rcchbIncludeBranches;
    protected RCHtmlTableRow rctrIncludeBranches;
    protected HtmlTable tblFilter;
    protected UpdatePanel updFilter;
    protected RCLabel rclbGroupingOnProjectCode;
    protected RCCheckBox rcchbGroupingOnProjectCode;
    protected RCHtmlTableRow rctrGroupOnProjectCode;
    protected RCLabel rclbProjectCode;
    protected RCTextEdit rcteProjectCode;
    protected RCHtmlTableRow rctrProjectCodeInterval;
    protected HtmlTable tblProj;
    /// <summary>
    /// Project-code group; DoAfterDrawDynamicControl hides it when ProjectSupport is false, and it
    /// takes its caption from resource 4492.
    /// </summary>
    protected DGroup dgPrj;

    protected DefaultProfile Profile
    {
        get { return ((DefaultProfile)(base.Context.Profile)); }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }
    /// <summary>
    /// Stays null until SetMainPOPS or the UIObject setter runs, and is handed unchanged to the
    /// base POP methods.
    /// </summary>
    BaseNECOUI uiObject;
    public BaseNECOUI UIObject
    {
        get { return uiObject; }
        set { uiObject = value; }
    }


    /// <summary>
    /// Must run before form load, because DoBeforeLibraryFormLoad passes UIObject to
    /// ApplyPOPFunctions.
    /// </summary>
    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        this.UIObject = uiObject;
    }

    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();
        // POP information is collected first so that ApplyPOPFunctions has it to apply.
        base.CollectPOPInformation();
        base.ApplyPOPFunctions(this.UIObject);
    }
    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);

        base.ApplyPOPRender(this.UIObject);
    }
    
    #region Propertys
    /// <summary>
    /// Defaults to true when ViewState has no entry. Setting it false makes OnPreRender remove the
    /// state item whose value is "Return".
    /// </summary>
    public bool StateHasReturn
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(base.ViewState, "StateHasReturn", true);
        }
        set
        {
            base.ViewState["StateHasReturn"] = value;
        }
    }
    /// <summary>
    /// Defaults to true; setting it false makes DoFormLoad hide the whole state row.
    /// </summary>
    public bool StateBlockVisible
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(base.ViewState, "StateBlockVisible", true);
        }
        set
        {
            base.ViewState["StateBlockVisible"] = value;
        }
    }
    /// <summary>
    /// Defaults to false and only matters for CustomerPNote, where true shows the remainder-amount
    /// row.
    /// </summary>
    public bool UseRemainderAmount
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(base.ViewState, "UseRemainderAmount", false);
        }
        set
        {
            base.ViewState["UseRemainderAmount"] = value;
        }
    }
    public bool ProjectSupport
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(base.ViewState, "ProjectSupport", false);
        }
        // The stored value is the requested one only when the page parameter "Core.Project"
        // converts to true. For example, setting true while that parameter is "False" stores
        // false. The cast requires the host page to be an RCBusinessPage; on any other page the
        // as-cast gives null and the access throws.
        set
        {
            bool ProjectSupport_RC = Convert.ToBoolean((base.Page as RCBusinessPage).Parameters["Core.Project"]);
            if (ProjectSupport_RC == true)
                base.ViewState["ProjectSupport"] = value;
            else
                base.ViewState["ProjectSupport"] = false;
        }
    }


    /// <summary>
    /// Read by DoFormLoad and DoAddManualLanguageResource, so it must be set before they run to get
    /// the rows and labels for the intended module type.
    /// </summary>
    public Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType FilterModuleType
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType>(
                base.ViewState, "FilterModuleType");
        }
        set
        {
            base.ViewState["FilterModuleType"] = value;
        }
    }
    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender,e);
        // The remainder row appears only for customer notes (CustomerPNote) with UseRemainderAmount set, and bank info
        // appears only for cheques (CustomerCheck, CompanyCheck). This method only shows these rows and never
        // hides them.
        if (FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote)
        {
            if (UseRemainderAmount == true)
                this.trRemainderAmount.Visible = true;
        }
        if (FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck
            || FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck)
        {
            this.trPrintBankInfo.Visible = true;
        }
        if (StateBlockVisible == false)
            trState.Visible = false;
    }
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        // Only entries that are still visible are examined, so this can hide the two project
        // entries but never reveal one that is already hidden.
        if (args.Visible)
        {
            // Reads the page parameter directly rather than ProjectSupport, so these entries
            // follow the site-wide setting even when ProjectSupport was set false.
            bool ProjectSupport_RC = Convert.ToBoolean((base.Page as RCBusinessPage).Parameters["Core.Project"]);
            switch (args.POPObject.POPKey)
            {
                case "GroupingOnProjectCode":
                    args.Visible = ProjectSupport_RC;
                    break;
                case "ProjectCode":
                    args.Visible = ProjectSupport_RC;
                    break;
            }
        }
    }
    protected override void DoAfterDrawDynamicControl()
    {
        base.DoAfterDrawDynamicControl();
        // ProjectSupport is false whenever the site parameter is off or the host set it false, so
        // either condition hides the project group.
        if (this.ProjectSupport == false)
            this.dgPrj.Visible = false;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Items are bound by position. The state list needs at least five items and the order list
        // at least three, or the indexing throws.
        this.LangBag.AddObjectPropRes(this.rcrblState.Items[0], new LanguageResource(ResourceManagerSource.NCorePOP, 576),
                                      "Text");
        this.LangBag.AddObjectPropRes(this.rcrblState.Items[1],
                                      new LanguageResource(ResourceManagerSource.NCorePOP, 578), "Text");
        // Item 2 takes resource 580 from NCorePOP for cheques (CustomerCheck, CompanyCheck) and from NCore for
        // notes (CompanyPNote, CustomerPNote). Any other module type leaves it with no resource. Order item 0 below
        // follows the same rule with resource 632.
        if (FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck
            || FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck)
        {
            this.LangBag.AddObjectPropRes(this.rcrblState.Items[2], new LanguageResource(ResourceManagerSource.NCorePOP, 580),
                                          "Text");
        }
        else if (FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote
                 || FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote)
        {
            this.LangBag.AddObjectPropRes(this.rcrblState.Items[2], new LanguageResource(ResourceManagerSource.NCore, 580),
                                          "Text");
        }
        // Items 3 and 4 and order items 1 and 2 take NCorePOP resources for every module type.
        this.LangBag.AddObjectPropRes(this.rcrblState.Items[3], new LanguageResource(ResourceManagerSource.NCorePOP, 556),
                                      "Text");
        this.LangBag.AddObjectPropRes(this.rcrblState.Items[4], new LanguageResource(ResourceManagerSource.NCorePOP, 701),
                                      "Text");

        if (FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck
            || FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck)
        {
            this.LangBag.AddObjectPropRes(this.rcrblOrder.Items[0], new LanguageResource(ResourceManagerSource.NCorePOP, 632),
                                          "Text");
        }
        else if (FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote
                 || FilterModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote)
        {
            this.LangBag.AddObjectPropRes(this.rcrblOrder.Items[0], new LanguageResource(ResourceManagerSource.NCore, 632),
                                          "Text");
        }
        this.LangBag.AddObjectPropRes(this.rcrblOrder.Items[1], new LanguageResource(ResourceManagerSource.NCorePOP, 538),
                                      "Text");
        this.LangBag.AddObjectPropRes(this.rcrblOrder.Items[2], new LanguageResource(ResourceManagerSource.NCorePOP, 686),
                                      "Text");
        this.LangBag.AddObjectPropRes(this.dgPrj, new LanguageResource(4492), "GroupCaption");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        
        // FindByValue matches on the item value "Return", not its position, so the removal shifts
        // the items that follow it.
        if (StateHasReturn == false)
            this.rcrblState.Items.Remove(this.rcrblState.Items.FindByValue("Return"));

        // Appends the call to any Blur script already on the editor instead of replacing it.
        this.rcteCPNNumberLowerBound.ClientSideEvents.Blur += "javascript:DoCodeCopy();";
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendLine("function DoCodeCopy() {");
        // Uses ClientIDs so the script finds the editors under their rendered, container-prefixed
        // ids.
        sb.AppendLine("var lower = igedit_getById('" + this.rcteCPNNumberLowerBound.ClientID + "');");
        sb.AppendLine("var upper = igedit_getById('" + this.rcteCPNNumberUpperBound.ClientID + "');");
        // Pastes the lower editor's text into the upper editor, so a single number becomes a
        // one-value range until the user edits the upper bound.
        sb.AppendLine("upper.paste(lower.txt);");
        sb.AppendLine("}");
        // The trailing true has the script manager add the script tags. The block is registered
        // under this control's type and the "CodeCopyScript" key.
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "CodeCopyScript", sb.ToString(), true);
    }
}
