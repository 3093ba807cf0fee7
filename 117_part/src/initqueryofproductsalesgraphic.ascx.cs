/*
 * Builds the filter form for a product sales chart report and turns it into a chart request. The
 * user sets a date range, lower/upper bounds for inventory, group and five extra codes, a display
 * criterion, and which charts to show. When the embedded report control raises its get-report
 * callback, the form checks that at least one chart is ticked, copies every filter into an
 * IDOfProductSalesGraphic and activates the "dpChart" part with that input and the selected chart
 * values. Localized captions are registered first, resolved once the language bag is ready, and
 * cached in ViewState. The display-criterion handler reads those cached captions to relabel the
 * two criterion-dependent chart choices.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.UI;

/// <summary>
/// Business user control tied to the UI service and POPS types in its generic arguments; the
/// attribute numbers are passed as they stand.
/// </summary>
[BWFProgram(10)]
[BWFModule(44)]
public class NUserControls_NPTemelSet_B2B_Reports_InitQueryOfProductSalesGraphic : RCUIBusinessUserControl<Dorlevel.UIService.Core.B2B.Reports.ProductSalesGraphicUI, Dorlevel.POPS.Core.B2B.Reports.ProductSalesGraphicPOPS>
{
    #region Controls

    protected Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    protected Dorlevel.WEB.UI.RCLabel rclblDate;
    /// <summary>
    /// Each filter comes as a lower-bound (LB) and upper-bound (UB) pair of editors, and each pair
    /// is copied into the matching pair of fields in PrepareInputData.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcDateLB;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcDateUB;
    protected Dorlevel.WEB.UI.RCLabel lblInventoryCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtInventoryCodeLB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtInventoryCodeUB;
    protected Dorlevel.WEB.UI.RCLabel lblGroupCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupCodeLB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupCodeUB;
    protected Dorlevel.WEB.UI.RCLabel lblCode1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode1LB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode1UB;
    protected Dorlevel.WEB.UI.RCLabel lblCode2;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode2LB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode2UB;
    protected Dorlevel.WEB.UI.RCLabel lblCode3;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode3LB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode3UB;
    protected Dorlevel.WEB.UI.RCLabel lblCode4;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode4LB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode4UB;
    protected Dorlevel.WEB.UI.RCLabel lblCode5;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode5LB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCode5UB;
    protected Dorlevel.WEB.UI.RCLabel lblDisplayCriteria;
    /// <summary>
    /// Its item order matters: DoAddManualLanguageResource captions Items[0] to Items[6] by index,
    /// and SelectedValue must parse as a DisplayCriteriaOfProductSales name or value.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox comboDisplayCriteria;
    /// <summary>
    /// Items[0] and Items[1] get fixed localized text, while Items[2] and Items[3] are relabeled at
    /// runtime for the chosen criterion, so the list needs at least four items.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBoxList cbReportList;
    protected Dorlevel.WEB.UI.Common.DGroup dgSelectCharts;
    /// <summary>
    /// Child report control; DoFormLoad hooks its OnGetReport and OnProgramId callbacks to this
    /// form.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx ucGetReport;

    #endregion

    #region Extends

    /// <summary>
    /// Hides the inherited Profile with a version cast to the typed default profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Hides the inherited ApplicationInstance with a version cast to the application class.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Localized warning title shown when no chart is selected; an unset ViewState entry reads as
    /// an empty string.
    /// </summary>
    private string WarningCaption
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : string.Empty;
        }
        set
        {
            ViewState["WarningCaption"] = value;
        }
    }

    /// <summary>
    /// Localized warning body paired with WarningCaption; also reads as empty until
    /// DoAfterLanguageBagReady sets it.
    /// </summary>
    private string WarningMsg
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["WarningMsg"]) ? ViewState["WarningMsg"].ToString() : string.Empty ;
        }
        set
        {
            ViewState["WarningMsg"] = value;
        }

    }

    /// <summary>
    /// This and the following "...BasedQuantity"/"...BasedAmount" properties each cache one
    /// formatted chart caption in ViewState. That way the captions travel with the page and the
    /// selection handler can read them on a postback.
    /// </summary>
    private string InventoryCodeBasedQuantity
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["InventoryCodeBasedQuantity"]) ? ViewState["InventoryCodeBasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["InventoryCodeBasedQuantity"] = value;
        }

    }

    private string InventoryCodeBasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["InventoryCodeBasedAmount"]) ? ViewState["InventoryCodeBasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["InventoryCodeBasedAmount"] = value;
        }

    }

    private string GroupCodeBasedQuantity
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["GroupCodeBasedQuantity"]) ? ViewState["GroupCodeBasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["GroupCodeBasedQuantity"] = value;
        }
    }

    private string GroupCodeBasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["GroupCodeBasedAmount"]) ? ViewState["GroupCodeBasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["GroupCodeBasedAmount"] = value;
        }
    }

    private string Code1BasedQuantity
    {
         get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code1BasedQuantity"]) ? ViewState["Code1BasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code1BasedQuantity"] = value;
        }
    }

    private string Code1BasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code1BasedAmount"]) ? ViewState["Code1BasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code1BasedAmount"] = value;
        }
    }

    private string Code2BasedQuantity
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code2BasedQuantity"]) ? ViewState["Code2BasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code2BasedQuantity"] = value;
        }
    }

    private string Code2BasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code2BasedAmount"]) ? ViewState["Code2BasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code2BasedAmount"] = value;
        }
    }

    private string Code3BasedQuantity
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code3BasedQuantity"]) ? ViewState["Code3BasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code3BasedQuantity"] = value;
        }
    }

    private string Code3BasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code3BasedAmount"]) ? ViewState["Code3BasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code3BasedAmount"] = value;
        }
    }

    private string Code4BasedQuantity
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code4BasedQuantity"]) ? ViewState["Code4BasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code4BasedQuantity"] = value;
        }
    }

    private string Code4BasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code4BasedAmount"]) ? ViewState["Code4BasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code4BasedAmount"] = value;
        }
    }

    private string Code5BasedQuantity
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code5BasedQuantity"]) ? ViewState["Code5BasedQuantity"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code5BasedQuantity"] = value;
        }
    }

    private string Code5BasedAmount
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Code5BasedAmount"]) ? ViewState["Code5BasedAmount"].ToString() : string.Empty;
        }
        set
        {
            ViewState["Code5BasedAmount"] = value;
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Collects the Value of every ticked chart checkbox in list order; returns an empty list when
    /// none is ticked.
    /// </summary>
    private List<string> GetPreferredCharts()
    {
        List<string> costumizedCharts = new List<string>();

        foreach (System.Web.UI.WebControls.ListItem item in cbReportList.Items)
        {
            if (item.Selected)
                costumizedCharts.Add(item.Value);
        }

        return costumizedCharts;
    }

    /// <summary>
    /// Maps the form onto the report input object. Dates are set only when the chooser has a value,
    /// so an empty chooser leaves that bound at the object's default. Code bounds are copied as raw
    /// text, so an empty box passes an empty string.
    /// </summary>
    private IDOfProductSalesGraphic PrepareInputData()
    {
        IDOfProductSalesGraphic iD = new IDOfProductSalesGraphic();
        // The check is on Value but the parse uses Text; DateTime.Parse follows the current
        // culture and throws FormatException if the text cannot be read as a date.
        if (Dorlevel.Core.RCCoreLib.Assigned(dcDateLB.Value))
            iD.DateLowerBound = DateTime.Parse(dcDateLB.Text);

        if (Dorlevel.Core.RCCoreLib.Assigned(dcDateUB.Value))
            iD.DateUpperBound = DateTime.Parse(dcDateUB.Text);

        iD.InventoryCodeLB = txtInventoryCodeLB.Text;
        iD.InventoryCodeUB = txtInventoryCodeUB.Text;

        iD.GroupCodeLowerBound = txtGroupCodeLB.Text;
        iD.GroupCodeUpperBound = txtGroupCodeUB.Text;

        iD.Code1LowerBound = txtCode1LB.Text;
        iD.Code1UpperBound = txtCode1UB.Text;

        iD.Code2LowerBound = txtCode2LB.Text;
        iD.Code2UpperBound = txtCode2UB.Text;

        iD.Code3LowerBound = txtCode3LB.Text;
        iD.Code3UpperBound = txtCode3UB.Text;

        iD.Code4LowerBound = txtCode4LB.Text;
        iD.Code4UpperBound = txtCode4UB.Text;

        iD.Code5LowerBound = txtCode5LB.Text;
        iD.Code5UpperBound = txtCode5UB.Text;

        // Enum.Parse throws ArgumentException when the combo's SelectedValue matches no enum
        // member.
        iD.Criteria = (DisplayCriteriaOfProductSales)Enum.Parse(typeof(DisplayCriteriaOfProductSales), comboDisplayCriteria.SelectedValue);

        return iD;
    }

    /// <summary>
    /// Callback run by ucGetReport. It stops with a modal warning when no chart is ticked, so the
    /// chart part is never activated with an empty selection. Otherwise it passes the prepared
    /// input and the selected chart values to the "dpChart" part.
    /// </summary>
    private void GetReportData()
    {
        if (GetPreferredCharts().Count == 0)
        {
            WebModal.ShowWarning(this, this.WarningCaption, this.WarningMsg);
            return;
        }

        // GetPreferredCharts builds a fresh list here, separate from the one counted above; both
        // reflect the same checkbox state.
        base.ActiveDPartManager.ActivateDPart("dpChart", this.PrepareInputData(), GetPreferredCharts());
    }

    /// <summary>
    /// Sets the initial date range to the start and end of the year as given by DateCoreLib, after
    /// the base creation logic runs.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        dcDateLB.Value = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
        dcDateUB.Value = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Delegate.Combine appends GetReportData to any handlers already on OnGetReport rather
        // than replacing them; a null existing value simply yields the new delegate.
        ucGetReport.OnGetReport = (GetReport)Delegate.Combine(ucGetReport.OnGetReport, new GetReport(this.GetReportData));
        // Lets the child report control ask for the program id, which ucGetReport_OnProgramId then
        // supplies.
        ucGetReport.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(ucGetReport_OnProgramId);
    }

    /// <summary>
    /// Writes this control's ProgramId into the event args, so the child control works under the
    /// same program as its host.
    /// </summary>
    void ucGetReport_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }
    
    #endregion

    #region Language

    /// <summary>
    /// Resources are kept as fields so the same instances registered in DoAddManualLanguageResource
    /// are read again by GetCaption in DoAfterLanguageBagReady.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource fWarningCaption = new Dorlevel.Core.LanguageResource(187);
    private readonly Dorlevel.Core.LanguageResource fWarningMessage = new Dorlevel.Core.LanguageResource(4251);
    /// <summary>
    /// The two "X based" resources act as format templates with a {0} slot that receives one of the
    /// code captions below.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource fXBasedQuantity = new Dorlevel.Core.LanguageResource(44, 1487);
    private readonly Dorlevel.Core.LanguageResource fXBasedAmount = new Dorlevel.Core.LanguageResource(44, 1486);
    private readonly Dorlevel.Core.LanguageResource fInventoryCode = new Dorlevel.Core.LanguageResource(44, 1238);
    private readonly Dorlevel.Core.LanguageResource fGroupCode = new Dorlevel.Core.LanguageResource(244);
    private readonly Dorlevel.Core.LanguageResource fCode1 = new Dorlevel.Core.LanguageResource(44, 1369);
    private readonly Dorlevel.Core.LanguageResource fCode2 = new Dorlevel.Core.LanguageResource(44, 1370);
    private readonly Dorlevel.Core.LanguageResource fCode3 = new Dorlevel.Core.LanguageResource(44, 1337);
    private readonly Dorlevel.Core.LanguageResource fCode4 = new Dorlevel.Core.LanguageResource(44, 1338);
    private readonly Dorlevel.Core.LanguageResource fCode5 = new Dorlevel.Core.LanguageResource(44, 1339);


    /// <summary>
    /// Registers every caption with rcLangBag before the bag is built. Control and item captions
    /// are bound by property name, and code-only resources go into the "group" group.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        rcLangBag.AddControlPropRes(this.dgSelectCharts, new Dorlevel.Core.LanguageResource(4232), "GroupCaption");

        // Combo items are captioned by position, so Items[0] to Items[6] must follow the order of
        // the criteria handled in comboDisplayCriteria_SelectedIndexChanged.
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[0], new Dorlevel.Core.LanguageResource(44, 1238), "Text");
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[1], new Dorlevel.Core.LanguageResource(244), "Text");
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[2], new Dorlevel.Core.LanguageResource(44, 1369), "Text");
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[3], new Dorlevel.Core.LanguageResource(44, 1370), "Text");
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[4], new Dorlevel.Core.LanguageResource(44, 1337), "Text");
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[5], new Dorlevel.Core.LanguageResource(44, 1338), "Text");
        rcLangBag.AddObjectPropRes(this.comboDisplayCriteria.Items[6], new Dorlevel.Core.LanguageResource(44, 1339), "Text");

        // Only the first two chart choices get static captions here; the other two are set from
        // formatted captions later.
        rcLangBag.AddObjectPropRes(this.cbReportList.Items[0], new Dorlevel.Core.LanguageResource(44, 1445), "Text");
        rcLangBag.AddObjectPropRes(this.cbReportList.Items[1], new Dorlevel.Core.LanguageResource(44, 1444), "Text");

        // Code resources in this group are read from code by key rather than bound to a control
        // property.
        Dorlevel.WEB.UI.LangGrp grp = this.rcLangBag.AddGroup("group");
        grp.AddCodeRes("WarningCaption", fWarningCaption);
        grp.AddCodeRes("WarningMessage", fWarningMessage);

        grp.AddCodeRes("XBasedQuantity", fXBasedQuantity);
        grp.AddCodeRes("XBasedAmount", fXBasedAmount);

        grp.AddCodeRes("InventoryCode", fInventoryCode);
        grp.AddCodeRes("InventoryCode", fInventoryCode);
        grp.AddCodeRes("Code1", fCode1);
        grp.AddCodeRes("Code2", fCode2);
        grp.AddCodeRes("Code3", fCode3);
        grp.AddCodeRes("Code4", fCode4);
        grp.AddCodeRes("Code5", fCode5);

    }

    /// <summary>
    /// Runs after the bag is ready, so GetCaption can resolve the registered resources. It builds a
    /// quantity caption and an amount caption for each criterion, caches all of them plus the
    /// warning texts in ViewState, and labels chart choices 2 and 3 for the inventory-code
    /// criterion.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Each template is fetched once and reused for all seven criteria below.
        string xBasedQuantityBase = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fXBasedQuantity);
        string xBasedAmountBase = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fXBasedAmount);

        // Example: if the quantity template were "{0} quantity" and the inventory-code caption
        // "Inventory Code", the result would be "Inventory Code quantity". string.Format throws
        // FormatException if a template holds a placeholder index above {0}.
        this.InventoryCodeBasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fInventoryCode));
        this.GroupCodeBasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fGroupCode));
        this.Code1BasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode1));
        this.Code2BasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode2));
        this.Code3BasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode3));
        this.Code4BasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode4));
        this.Code5BasedQuantity = string.Format(xBasedQuantityBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode5));

        this.InventoryCodeBasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fInventoryCode));
        this.GroupCodeBasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fGroupCode));
        this.Code1BasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode1));
        this.Code2BasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode2));
        this.Code3BasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode3));
        this.Code4BasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode4));
        this.Code5BasedAmount = string.Format(xBasedAmountBase, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fCode5));

        // Cached here so GetReportData can show the warning later without going back to the
        // language bag.
        this.WarningCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fWarningCaption);
        this.WarningMsg = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.fWarningMessage);

        // The starting labels match the STOK_KODU branch of the selection handler.
        this.cbReportList.Items[2].Text = InventoryCodeBasedQuantity;
        this.cbReportList.Items[3].Text = InventoryCodeBasedAmount;
    }

    #endregion

    /// <summary>
    /// Relabels chart choices 2 and 3 to match the chosen criterion, using the captions cached in
    /// ViewState. Only the Text changes, so item Values and ticked states stay as they are. If the
    /// captions were never cached, the labels become empty strings.
    /// </summary>
    protected void comboDisplayCriteria_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Parses SelectedValue the same way PrepareInputData does, so an unknown value throws here
        // as well.
        switch ((DisplayCriteriaOfProductSales)Enum.Parse(typeof(DisplayCriteriaOfProductSales), comboDisplayCriteria.SelectedValue))
        {
            case DisplayCriteriaOfProductSales.STOK_KODU:
                this.cbReportList.Items[2].Text = this.InventoryCodeBasedQuantity;
                this.cbReportList.Items[3].Text = this.InventoryCodeBasedAmount;
                break;

            case DisplayCriteriaOfProductSales.GRUP_KODU:
                this.cbReportList.Items[2].Text = this.GroupCodeBasedQuantity;
                this.cbReportList.Items[3].Text = this.GroupCodeBasedAmount;
                break;

            case DisplayCriteriaOfProductSales.KOD_1:
                this.cbReportList.Items[2].Text = this.Code1BasedQuantity;
                this.cbReportList.Items[3].Text = this.Code1BasedAmount;
                break;

            case DisplayCriteriaOfProductSales.KOD_2:
                this.cbReportList.Items[2].Text = this.Code2BasedQuantity;
                this.cbReportList.Items[3].Text = this.Code2BasedAmount;
                break;

            case DisplayCriteriaOfProductSales.KOD_3:
                this.cbReportList.Items[2].Text = this.Code3BasedQuantity;
                this.cbReportList.Items[3].Text = this.Code3BasedAmount;
                break;

            case DisplayCriteriaOfProductSales.KOD_4:
                this.cbReportList.Items[2].Text = this.Code4BasedQuantity;
                this.cbReportList.Items[3].Text = this.Code4BasedAmount;
                break;

            case DisplayCriteriaOfProductSales.KOD_5:
                this.cbReportList.Items[2].Text = this.Code5BasedQuantity;
                this.cbReportList.Items[3].Text = this.Code5BasedAmount;
                break;
            // Any other enum value leaves the current labels unchanged.
            default:
                break;
        }
    }

}
