/*
 * Serves the customer transaction list report page, built on a generic customer report page whose
 * lifecycle runs through the overridden Do… hooks. At init the page's UIObject is handed to the
 * project and customer filter controls. At creation the end transaction-type combo is filled from
 * the begin combo, and the second-quantity option is shown according to two invoice module
 * parameters. Localized captions are registered with the language bag and, once it is ready,
 * stored in ViewState. Postback handlers and the post-execution hook read those stored captions to
 * show warning and info dialogs.
 */
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.Reporting;
using Dorlevel.UIService.Core.Customer.Reports;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Customer.Common;

[BWFModule(5)]
[BWFProgram(15)]
public class NPTemelSet_Customer_Reports_CustomerTransactionList :
    CustomerReportWPage<CustomerTransactionListUI, IFDOfCustomerTransactionListPOPS, IFDOfCustomerTransactionList>
{
    /// <summary>
    /// These keys serve twice: as ViewState keys for the caption properties below and as code
    /// resource names in the "CAPS" language group, so renaming one changes both.
    /// </summary>
    private const string WARN_CAPTION = "WarningCaption";
    private const string INFO_CAPTION = "InfoCaption";
    private const string UNDEFINED_EMAIL = "UndefinedUserEmailWarning";

    protected NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter cfilter;
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbTraDateInterval;
    protected RCDateChooser rcdcTraLowerDate;
    protected RCDateChooser rcdcTraUpperDate;
    protected RCLabel rclbDueDateInterval;
    protected RCDateChooser rcdcDueLowerDate;
    protected RCDateChooser rcdcDueUpperDate;
    protected RCLabel rclbTraTypeInterval;
    protected RCComboBox rccbBeginTraType;
    protected RCComboBox rccbEndTraType;
    protected RCLabel rclbIncludeWithoutTraBetweenDateInterval;
    protected RCCheckBox rcchbIncludeWithoutTraBetweenDateInterval;
    protected HtmlTable tblGeneral;
    protected RCLabel rclbAgingListingType;
    protected RCRadioButtonList rcrblAgingListingType;
    protected RCHtmlTableRow rctrAgingListingType;
    protected RCLabel rclbTraDesc;
    protected RCTextEdit rcteTraDesc;
    protected RCLabel rclbPrintInvoiceDesc;
    protected RCCheckBox rcchbPrintInvoiceDesc;
    protected RCLabel rclbPrintPNoteOrCheck;
    protected RCCheckBox rcchbPrintPNoteOrCheck;
    protected RCLabel rclbPrintReportCode2;
    protected RCCheckBox rcchbPrintReportCode2;
    protected RCLabel rclbPrintWithCustomerSubCodes;
    protected RCCheckBox rcchbPrintWithCustomerSubCodes;
    protected RCHtmlTableRow rctrPrintWithCustomerSubCodes;
    protected RCLabel rclbListInventoryThatOnlyHaveTransaction;
    protected RCCheckBox rcchbListInventoryThatOnlyHaveTransaction;
    protected RCLabel rclbPrintAccountDetail;
    protected RCCheckBox rcchbPrintAccountDetail;
    protected RCHtmlTableRow rctrPrintAccountDetail;
    protected RCLabel rclbPrintInvoiceDetail;
    protected RCCheckBox rcchbPrintInvoiceDetail;
    protected RCLabel rclbPrintOnlyGrossAmount;
    protected RCCheckBox rcchbPrintOnlyGrossAmount;
    protected RCLabel rclbPrintInvoiceDetailSameRow;
    protected RCCheckBox rcchbPrintInvoiceDetailSameRow;
    protected RCLabel rclbPrintQuantity2;
    protected RCCheckBox rcchbPrintQuantity2;
    protected UpdatePanel upCheck;
    protected DGroup DGPrintDetails;
    protected RCLabel rclbGroupingOnDate;
    protected RCCheckBox rcchbGroupingOnDate;
    protected RCLabel rclbPageBreakOnCustGrouping;
    protected RCCheckBox rcchbPageBreakOnCustGrouping;
    protected DGroup DGGroupingOptions;
    protected RCLabel rclbSendSMS;
    protected RCCheckBox rcchbSendSMS;
    protected RCHtmlTableRow rctrSendSMS;
    protected RCLabel rclbSendEmail;
    protected RCCheckBox rcchbSendEmail;
    protected RCHtmlTableRow rctrSendEmail;
    protected HtmlTable tblNotification;
    protected UpdatePanel upNotify;
    protected DGroup DGNotificationOpt;
    protected RCHtmlTableRow rctrSendSMSEmail;
    protected HtmlTable tblOptions;
    protected NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter ProjFilterBlock;

    private readonly LanguageResource lr_CaptionWarning = new LanguageResource(187);
    private readonly LanguageResource lr_CaptionInfo = new LanguageResource(189);

    private readonly LanguageResource lr_UndefinedUserEmailWarning =
        new LanguageResource(1906);

    /// <summary>
    /// The position in this array must match the item order of both transaction-type combos.
    /// DoAddManualLanguageResource indexes both combos by position, so each combo needs at least
    /// this many items or that loop throws.
    /// </summary>
    private readonly LanguageResource[] lr_Types = new LanguageResource[]
    {
        new LanguageResource(5, 766),
        new LanguageResource(5, 767),
        new LanguageResource(5, 768),
        new LanguageResource(5, 769),
        new LanguageResource(5, 770),
        new LanguageResource(5, 771),
        new LanguageResource(5, 772),
        new LanguageResource(5, 773),
        new LanguageResource(5, 774),
        new LanguageResource(5, 775),
        new LanguageResource(5, 776),
        new LanguageResource(5, 777)
    };

    private readonly LanguageResource lr_AgingRecordDate = new LanguageResource(5, 451);
    private readonly LanguageResource lr_AgingDueDate = new LanguageResource(5, 452);
    private readonly LanguageResource resOptions = new LanguageResource(5, 1788);

    // ReSharper disable once InconsistentNaming
    protected DefaultProfile Profile => (DefaultProfile) Context.Profile;

    // ReSharper disable once InconsistentNaming
    protected ASP.global_asax ApplicationInstance => (ASP.global_asax) Context.ApplicationInstance;

    /// <summary>
    /// Backed by ViewState so the value set in DoAfterLanguageBagReady is still there on later
    /// postbacks, where rcchbSendEmail_CheckedChanged reads it. When the entry is not Assigned(),
    /// the getter returns an empty string instead of null.
    /// </summary>
    private string WarningCaption
    {
        set => ViewState[WARN_CAPTION] = value;
        get => ViewState[WARN_CAPTION].Assigned() ? ViewState[WARN_CAPTION].ToString() : string.Empty;
    }

    private string InfoCaption
    {
        set => ViewState[INFO_CAPTION] = value;
        get => ViewState[INFO_CAPTION].Assigned() ? ViewState[INFO_CAPTION].ToString() : string.Empty;
    }

    private string UndefinedUserEmailWarning
    {
        set => ViewState[UNDEFINED_EMAIL] = value;
        get => ViewState[UNDEFINED_EMAIL].Assigned() ? ViewState[UNDEFINED_EMAIL].ToString() : string.Empty;
    }

    /// <summary>
    /// The target's items are cleared first, so repeated calls replace the list rather than append
    /// to it. Each item is copied into a new ListItem with its text, value and selected flag, so
    /// the two combos share no item instances.
    /// </summary>
    private void CopyItems(RCComboBox source, RCComboBox target)
    {
        target.Items.Clear();
        foreach (System.Web.UI.WebControls.ListItem item in source.Items)
        {
            var listItem = new System.Web.UI.WebControls.ListItem {Selected = item.Selected, Text = item.Text, Value = item.Value};

            target.Items.Add(listItem);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // Right after base initialization, both filter user controls receive the same UIObject
        // this page uses.
        base.OnInit(e);

        ProjFilterBlock.SetMainPOPS(UIObject);
        cfilter.SetMainPOPS(UIObject);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Runs only on the first request, to bring the dependent invoice-detail checkboxes in line
        // with the initial state of rcchbPrintInvoiceDetail. On postbacks their state is left to
        // the controls and the change handler.
        if (!IsPostBack)
            rcchbPrintInvoiceDetail_CheckedChanged(sender, e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // The end combo gets the same types and initial selection as the begin combo. The
        // language-resource loop later localizes both by the same index.
        CopyItems(rccbBeginTraType, rccbEndTraType);

        // Both parameters are read through the WCF channel. The `as` casts give null when the
        // returned object is not the expected type, and a null parameter leaves the quantity-2
        // controls unchanged.
        SFATUPRM sFatuprm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;
        AFATUPRM aFatuprm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_AFATUPRM) as AFATUPRM;

        // Item Quantity 2
        if (sFatuprm != null)
            if (sFatuprm.InternalAskQuantity2 == "E")
            {
                // Either parameter having InternalAskQuantity2 equal to "E" is enough to show the
                // label and checkbox. Nothing in this method sets them invisible.
                rclbPrintQuantity2.Visible = true;
                rcchbPrintQuantity2.Visible = true;
            }

        if (aFatuprm != null)
            if (aFatuprm.InternalAskQuantity2 == "E")
            {
                rclbPrintQuantity2.Visible = true;
                rcchbPrintQuantity2.Visible = true;
            }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        // Three custom tabs; DoAfterLanguageBagReady sets the caption of the third one through
        // TabCaptions[2].
        return 3;
    }

    protected void rcchbPrintInvoiceDetail_CheckedChanged(object sender, EventArgs e)
    {
        // When invoice detail is off, the three sub-options are unchecked as well as disabled, so
        // a disabled option never stays checked. When it is turned on they are only re-enabled and
        // stay unchecked until the user ticks them.
        if (!rcchbPrintInvoiceDetail.Checked)
        {
            rcchbPrintInvoiceDetailSameRow.Checked = false;
            rcchbPrintOnlyGrossAmount.Checked = false;
            rcchbPrintQuantity2.Checked = false;

            rcchbPrintInvoiceDetailSameRow.Enabled = false;
            rcchbPrintOnlyGrossAmount.Enabled = false;
            rcchbPrintQuantity2.Enabled = false;
        }
        else
        {
            rcchbPrintInvoiceDetailSameRow.Enabled = true;
            rcchbPrintOnlyGrossAmount.Enabled = true;
            rcchbPrintQuantity2.Enabled = true;
        }
    }

    protected void rcchbSendEmail_CheckedChanged(object sender, EventArgs e)
    {
        // Only the change to checked is validated; unchecking always passes. If the current user
        // has no e-mail, the box is reverted and a warning is shown in the notification update
        // panel, using the captions kept in ViewState.
        if (rcchbSendEmail.Checked)
        {
            // If User Email does not exist, warning is shown and doesn't allow the check!
            if (!UIObject.CheckUserEmailExists(LogonDetail.UserId))
            {
                rcchbSendEmail.Checked = false;
                WebModal.ShowWarning(upNotify.ContentTemplateContainer, WarningCaption, UndefinedUserEmailWarning);
            }
        }
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // These four keys are added after whatever the base class lists.
        base.DoAddParameterKeyList(list);

        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter"); // HQ Flag
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Sets the GroupCaption property of each of the three option groups.
        LangBag.AddObjectPropRes(DGPrintDetails, new LanguageResource(5, 303), "GroupCaption");
        LangBag.AddObjectPropRes(DGNotificationOpt, new LanguageResource(5, 2381), "GroupCaption");
        LangBag.AddObjectPropRes(DGGroupingOptions, new LanguageResource(5, 2377), "GroupCaption");

        // Assumes the radio list has at least two items: index 0 is the record-date aging option
        // and index 1 the due-date one.
        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[0], lr_AgingRecordDate, "Text");
        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[1], lr_AgingDueDate, "Text");

        var languageGrp = LangBag.AddGroup("langs");
        // Registered under the code name "Secenekler" in group "langs", separate from the tab
        // caption set from the same resource in DoAfterLanguageBagReady.
        languageGrp.AddCodeRes("Secenekler", resOptions);

        // For example, lr_Types[3] supplies the text of item 3 in both the begin and end combos.
        for (var i = 0; i < lr_Types.Length; i++)
        {
            LangBag.AddObjectPropRes(rccbBeginTraType.Items[i], lr_Types[i], "Text");
            LangBag.AddObjectPropRes(rccbEndTraType.Items[i], lr_Types[i], "Text");
        }

        var warnGrp = LangBag.AddGroup("CAPS");
        warnGrp.AddCodeRes(WARN_CAPTION, lr_CaptionWarning);
        warnGrp.AddCodeRes(UNDEFINED_EMAIL, lr_UndefinedUserEmailWarning);
        warnGrp.AddCodeRes(INFO_CAPTION, lr_CaptionInfo);
    }

    protected override void DoAfterExecute(ReportResultData result, IFDOfCustomerTransactionList filterInputData)
    {
        base.DoAfterExecute(result, filterInputData);

        // A dialog appears only when the filter input carries an e-mail send result after the
        // report runs; a null result shows nothing.
        if (filterInputData.EmailSendResultNotification != null)
        {
            WebModal.ShowInfo(upNotify.ContentTemplateContainer, InfoCaption, filterInputData.EmailSendResultNotification);
        }
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        // Index 2 is the third of the tabs counted by GetVisibleCustomTabsCount. The three
        // captions assigned below go into ViewState through the properties, so later postbacks can
        // read them.
        TabCaptions[2] = LanguageBagExtender.GetCaption(resOptions);
        WarningCaption = LanguageBagExtender.GetCaption(lr_CaptionWarning);
        UndefinedUserEmailWarning = LanguageBagExtender.GetCaption(lr_UndefinedUserEmailWarning);
        InfoCaption = LanguageBagExtender.GetCaption(lr_CaptionInfo);
    }
}
