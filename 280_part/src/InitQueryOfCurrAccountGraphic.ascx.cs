/*
 * Code-behind for a report query user control that lets the user tick which charts to draw, then
 * passes the query input and the ticked chart values to a detail part. At load it subscribes to
 * events on two child controls. B2BGetReport asks for the program id and triggers the report.
 * InitialQuery asks for the program id and signals criteria changes. Once the language bag is
 * ready, fourteen localized checkbox captions are built and kept in view state, so later postbacks
 * can relabel the third and fourth checkbox from stored text whenever the criteria combo changes.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.B2B.Reports;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

[BWFModule(44)]
[BWFProgram(11)]
public partial class NUserControls_NPTemelSet_B2B_Reports_InitQueryOfCurrAccountGraphic : RCBusinessUserControl
{
    #region  Fields...

    /// <summary>
    /// Resource handles resolved through LanguageBagExtender.GetCaption. The two X_BASED templates
    /// are combined with one of the seven code captions below to form the quantity and amount
    /// checkbox labels.
    /// </summary>
    readonly LanguageResource fWarningCaption         = new LanguageResource(187);
    readonly LanguageResource fWarningMessage         = new LanguageResource(4251);
    readonly LanguageResource X_BASED_QUANTITY        = new LanguageResource(44, 1487);
    readonly LanguageResource X_BASED_AMOUNT          = new LanguageResource(44, 1486);
    readonly LanguageResource CUSTOMER_CODE           = new LanguageResource(44, 1209);
    readonly LanguageResource GROUP_CODE              = new LanguageResource(244);
    readonly LanguageResource REPORT_CODE_1           = new LanguageResource(44, 1341);
    readonly LanguageResource REPORT_CODE_2           = new LanguageResource(44, 1342);
    readonly LanguageResource REPORT_CODE_3           = new LanguageResource(44, 1343);
    readonly LanguageResource REPORT_CODE_4           = new LanguageResource(44, 1344);
    readonly LanguageResource REPORT_CODE_5           = new LanguageResource(44, 1345);

    #endregion

    #region Properties...

    /// <summary>
    /// Each property below reads and writes one view-state slot under its own name. It returns an
    /// empty string when RCCoreLib.Assigned rejects the stored value, so a caption read before
    /// DoAfterLanguageBagReady has filled it yields empty text. Keeping captions in view state lets
    /// a postback reuse text computed on an earlier request.
    /// </summary>
    private string WarningCaption
    {
        get { return RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : string.Empty; }
        set { ViewState["WarningCaption"] = value; }
    }
    private string WarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["WarningMsg"]) ? ViewState["WarningMsg"].ToString() : string.Empty; }
        set { ViewState["WarningMsg"] = value; }
    }
    /// <summary>
    /// Quantity and amount captions come in pairs, one pair per DisplayCriteria case handled in
    /// SetCheckBoxListHeaders.
    /// </summary>
    private string CustomerCodeBasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["CustomerCodeBasedQuantity"]) ? ViewState["CustomerCodeBasedQuantity"].ToString() : string.Empty; }
        set { ViewState["CustomerCodeBasedQuantity"] = value; }
    }
    private string CustomerCodeBasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["CustomerCodeBasedAmount"]) ? ViewState["CustomerCodeBasedAmount"].ToString() : string.Empty; }
        set { ViewState["CustomerCodeBasedAmount"] = value; }
    }
    private string GroupCodeBasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["GroupCodeBasedQuantity"]) ? ViewState["GroupCodeBasedQuantity"].ToString() : string.Empty; }
        set { ViewState["GroupCodeBasedQuantity"] = value; }
    }
    private string GroupCodeBasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["GroupCodeBasedAmount"]) ? ViewState["GroupCodeBasedAmount"].ToString() : string.Empty; }
        set { ViewState["GroupCodeBasedAmount"] = value; }
    }
    private string ReportCode1BasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode1BasedAmount"]) ? ViewState["ReportCode1BasedAmount"].ToString() : string.Empty; }
        set { ViewState["ReportCode1BasedAmount"] = value; }
    }
    private string ReportCode1BasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode1BasedQuantity"]) ? ViewState["ReportCode1BasedQuantity"].ToString() : string.Empty; }
        set { ViewState["ReportCode1BasedQuantity"] = value; }
    }
    private string ReportCode2BasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode2BasedAmount"]) ? ViewState["ReportCode2BasedAmount"].ToString() : string.Empty; }
        set { ViewState["ReportCode2BasedAmount"] = value; }
    }
    private string ReportCode2BasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode2BasedQuantity"]) ? ViewState["ReportCode2BasedQuantity"].ToString() : string.Empty; }
        set { ViewState["ReportCode2BasedQuantity"] = value; }
    }
    private string ReportCode3BasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode3BasedAmount"]) ? ViewState["ReportCode3BasedAmount"].ToString() : string.Empty; }
        set { ViewState["ReportCode3BasedAmount"] = value; }
    }
    private string ReportCode3BasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode3BasedQuantity"]) ? ViewState["ReportCode3BasedQuantity"].ToString() : string.Empty; }
        set { ViewState["ReportCode3BasedQuantity"] = value; }
    }
    private string ReportCode4BasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode4BasedAmount"]) ? ViewState["ReportCode4BasedAmount"].ToString() : string.Empty; }
        set { ViewState["ReportCode4BasedAmount"] = value; }
    }
    private string ReportCode4BasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode4BasedQuantity"]) ? ViewState["ReportCode4BasedQuantity"].ToString() : string.Empty; }
        set { ViewState["ReportCode4BasedQuantity"] = value; }
    }
    private string ReportCode5BasedQuantity
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode5BasedQuantity"]) ? ViewState["ReportCode5BasedQuantity"].ToString() : string.Empty; }
        set { ViewState["ReportCode5BasedQuantity"] = value; }
    }
    private string ReportCode5BasedAmount
    {
        get { return RCCoreLib.Assigned(ViewState["ReportCode5BasedAmount"]) ? ViewState["ReportCode5BasedAmount"].ToString() : string.Empty; }
        set { ViewState["ReportCode5BasedAmount"] = value; }
    }

    #endregion
    #region Methods...

    /// <summary>
    /// Collects the Value of every checked item in rccheckList, in list order, and returns an empty
    /// list when nothing is checked.
    /// </summary>
    private List<string> GetPreferredCharts()
    {
        List<string> selectedCharts = new List<string>();

        foreach (ListItem item in rccheckList.Items)
            if (item.Selected)
                selectedCharts.Add(item.Value);

        return selectedCharts;
    }

    /// <summary>
    /// Runs when B2BGetReport raises OnGetReport. With no chart checked it shows the localized
    /// warning and activates nothing. Otherwise it activates the dpartChartOfCurrAccountGraphic
    /// detail part, giving it the query input built by InitialQuery and the checked chart values;
    /// for example, two checked items yield a two-element list.
    /// </summary>
    private void SetReportDataAndGetReport()
    {
        if (GetPreferredCharts().Count == 0)
            WebModal.ShowWarning(this, WarningCaption, WarningMsg);
        else
            ActiveDPartManager.ActivateDPart("dpartChartOfCurrAccountGraphic", InitialQuery.PrepareInputData(), GetPreferredCharts());
    }

    /// <summary>
    /// RCComboBox'tan seçilen Criteria'ya göre Checkbox'larda gösterilecek Dynamic Caption'ları set ederiz.
    /// </summary>
    void SetCheckBoxListHeaders()
    {
        // Enum.Parse throws ArgumentException when the combo's selected value is neither a
        // DisplayCriteria name nor a number. A parsed value with no matching case leaves items 2
        // and 3 unchanged. Items 2 and 3 are the quantity and amount checkboxes, so rccheckList
        // must hold at least four items.
        switch ((DisplayCriteria)Enum.Parse(typeof(DisplayCriteria), (InitialQuery.FindControl("rccomboCriteria") as RCComboBox).SelectedValue))
        {
            // Each case copies the stored pair for its criterion; for example, RAPOR_KODU3 puts
            // ReportCode3BasedQuantity on item 2 and ReportCode3BasedAmount on item 3.
            case DisplayCriteria.CARI_KOD:
                rccheckList.Items[2].Text = CustomerCodeBasedQuantity;
                rccheckList.Items[3].Text = CustomerCodeBasedAmount;
                break;
            case DisplayCriteria.GRUP_KODU:
                rccheckList.Items[2].Text = GroupCodeBasedQuantity;
                rccheckList.Items[3].Text = GroupCodeBasedAmount;
                break;
            case DisplayCriteria.RAPOR_KODU1:
                rccheckList.Items[2].Text = ReportCode1BasedQuantity;
                rccheckList.Items[3].Text = ReportCode1BasedAmount;
                break;
            case DisplayCriteria.RAPOR_KODU2:
                rccheckList.Items[2].Text = ReportCode2BasedQuantity;
                rccheckList.Items[3].Text = ReportCode2BasedAmount;
                break;
            case DisplayCriteria.RAPOR_KODU3:
                rccheckList.Items[2].Text = ReportCode3BasedQuantity;
                rccheckList.Items[3].Text = ReportCode3BasedAmount;
                break;
            case DisplayCriteria.RAPOR_KODU4:
                rccheckList.Items[2].Text = ReportCode4BasedQuantity;
                rccheckList.Items[3].Text = ReportCode4BasedAmount;
                break;
            case DisplayCriteria.RAPOR_KODU5:
                rccheckList.Items[2].Text = ReportCode5BasedQuantity;
                rccheckList.Items[3].Text = ReportCode5BasedAmount;
                break;
        }
    }

    #endregion
    #region Events

    /// <summary>
    /// Handlers are attached on every load because Web Forms controls are recreated per request and
    /// event subscriptions do not carry over to a postback. base.DoFormLoad runs first.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // B2BGetReport drives the report request, and InitialQuery supplies input data and
        // criteria-change notifications. Both ask this control for its ProgramId.
        B2BGetReport.OnProgramId            += new ProgramIdEvent(B2BGetReport_OnProgramId);
        B2BGetReport.OnGetReport            += SetReportDataAndGetReport;
        InitialQuery.OnChangeCheckBoxList   += SetCheckBoxListHeaders;
        InitialQuery.OnProgramId            += new ProgramIdEvent(InitialQuery_OnProgramId);
    }

    /// <summary>
    /// Both handlers fill the requested program id with this control's own ProgramId, so the child
    /// controls work under the same program as the host.
    /// </summary>
    void B2BGetReport_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }

    void InitialQuery_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }

    /// <summary>
    /// Builds every criterion-specific caption once the language bag can resolve resources, and
    /// stores each one in view state for SetCheckBoxListHeaders.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // The two templates are resolved once and reused for all seven criteria.
        string xBasedQuantity = LanguageBagExtender.GetCaption(X_BASED_QUANTITY);
        string xBasedAmount = LanguageBagExtender.GetCaption(X_BASED_AMOUNT);

        #region CustomerCode

        // string.Format puts the criterion caption into the template's {0} placeholder. A template
        // without placeholders comes back unchanged, and one referring to {1} or higher throws
        // FormatException because only one argument is passed.
        this.CustomerCodeBasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(CUSTOMER_CODE));
        this.GroupCodeBasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(GROUP_CODE));
        this.ReportCode1BasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(REPORT_CODE_1));
        this.ReportCode2BasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(REPORT_CODE_2));
        this.ReportCode3BasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(REPORT_CODE_3));
        this.ReportCode4BasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(REPORT_CODE_4));
        this.ReportCode5BasedQuantity = string.Format(xBasedQuantity, LanguageBagExtender.GetCaption(REPORT_CODE_5));
        
        this.CustomerCodeBasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(CUSTOMER_CODE));
        this.GroupCodeBasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(GROUP_CODE));
        this.ReportCode1BasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(REPORT_CODE_1));
        this.ReportCode2BasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(REPORT_CODE_2));
        this.ReportCode3BasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(REPORT_CODE_3));
        this.ReportCode4BasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(REPORT_CODE_4));
        this.ReportCode5BasedAmount = string.Format(xBasedAmount, LanguageBagExtender.GetCaption(REPORT_CODE_5));

        // Until the criteria combo raises OnChangeCheckBoxList, items 2 and 3 show the
        // customer-code captions, the same pair the CARI_KOD case sets.
        rccheckList.Items[2].Text = this.CustomerCodeBasedQuantity;
        rccheckList.Items[3].Text = this.CustomerCodeBasedAmount;

        #endregion
        // Uyarı mesajı set edilecek...
        this.WarningCaption = LanguageBagExtender.GetCaption(fWarningCaption);
        // The warning text is kept in view state because SetReportDataAndGetReport reads it when
        // the report is requested, which may happen on a later postback.
        this.WarningMsg = LanguageBagExtender.GetCaption(fWarningMessage);
    }

    /// <summary>
    /// Registers resources the language bag applies to specific objects: the four checkbox texts,
    /// the group caption of dgrpCheckCurr, and a code group holding the warning pair.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        rcLangBag.AddObjectPropRes(rccheckList.Items[0], new LanguageResource(44, 1445), "Text");
        rcLangBag.AddObjectPropRes(rccheckList.Items[1], new LanguageResource(44, 1444), "Text");
        // Items 2 and 3 are bound to the same resources as X_BASED_QUANTITY and X_BASED_AMOUNT,
        // which are the unformatted templates. Their formatted labels are assigned directly by
        // DoAfterLanguageBagReady and SetCheckBoxListHeaders.
        rcLangBag.AddObjectPropRes(rccheckList.Items[2], new LanguageResource(44, 1487), "Text");
        rcLangBag.AddObjectPropRes(rccheckList.Items[3], new LanguageResource(44, 1486), "Text");

        rcLangBag.AddControlPropRes(dgrpCheckCurr, new LanguageResource(4232), "GroupCaption");

        // The warning caption and message are also added under a named group as code resources
        // keyed WarningCaption and WarningMessage, using the same handles DoAfterLanguageBagReady
        // resolves.
        LangGrp grp = rcLangBag.AddGroup("group");
        grp.AddCodeRes("WarningCaption", fWarningCaption);
        grp.AddCodeRes("WarningMessage", fWarningMessage);
    }

    #endregion
}
