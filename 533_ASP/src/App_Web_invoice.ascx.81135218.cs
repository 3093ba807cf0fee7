/// <summary>
/// An ASP.NET user control for cash receipts of type Invoice, built on CashReceiptTypeBaseControl
/// with KasaFatEkrUI and KasaFatEkrPOPS. Server-side ValueChange handlers keep the tax fields
/// consistent whenever one of them changes. Each plain amount is the matching D amount times
/// GetActiveFXRate(), and each Oncesi amount is the Dahil amount divided by (100 + rate) / 100.
/// When the embedded ucGKG entry control finishes, the control totals its rows into the Oncesi
/// fields. The fis number travels to rcteKasaAcik through a client callback, and on save the
/// control writes the code and VAT account into the row values.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
[Dorlevel.WEB.UI.BWFModuleAttribute(6)]
public class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Invoice : Dorlevel.WEB.WebForms.Core.Cash.CashReceiptTypeBaseControl<Dorlevel.UIService.Core.Cash.KasaFatEkrUI, Dorlevel.POPS.Core.Cash.KasaFatEkrPOPS> {
    
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// Callback helper whose ClientFunction is set to "DoGetDesc" in DoFormLoad; the blur handler
    /// registered in OnPreRender calls that function.
    /// </summary>
    protected Dorlevel.WEB.RCCallBackHelper rccbhDesc;
    
    /// <summary>
    /// Embedded entry control whose completion event fills the Oncesi totals and the row-count
    /// label, and whose row list supplies the Code value on save.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_expenseacccodeentry_ascx ucGKG;
    
    protected System.Web.UI.WebControls.Panel pnlMuhKalemler;
    
    /// <summary>
    /// Its Visible flag decides whether focus waits for ucGKG in DoFocusControl and whether
    /// DoGetValuesFromEditor reads the ucGKG list.
    /// </summary>
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr1;
    
    protected System.Web.UI.WebControls.Label lbKalemSayisi;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow1;
    
    protected ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx ucInvoiceInfo;
    
    protected System.Web.UI.WebControls.Panel pnlInvoiceInfo;
    
    /// <summary>
    /// Shown or hidden through its inline style by ucInvoiceInfo_OnCashInfoDataChanged, depending
    /// on whether the inner control found a record.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTableCell tdInvoiceInfo;
    
    /// <summary>
    /// Its FXTotalComponentClientID is pointed at rcneKDVDahilDTut in DoFormLoad, and its
    /// ResultComponentClientID is cleared there.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx fxPnl;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow trFxPnl;
    
    protected Dorlevel.WEB.UI.RCLabel rclbFis;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteFis;
    
    /// <summary>
    /// Its Visible state after dynamic drawing is the switch that hides all six D-column cells in
    /// DoAfterDrawDynamicControl.
    /// </summary>
    protected Dorlevel.WEB.UI.RCLabel rclbKDVDahilDTut;
    
    protected System.Web.UI.HtmlControls.HtmlTableCell tdKDVDahilDTut;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKDVDahilDTut;
    
    protected System.Web.UI.HtmlControls.HtmlTableCell tdKDVDahilDTut_t;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVDahilTut;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKDVDahilTut;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVOran;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTaxRate;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVOncesiDTop;
    
    protected System.Web.UI.HtmlControls.HtmlTableCell tdKDVOncesiDTop;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKDVOncesiDTop;
    
    protected System.Web.UI.HtmlControls.HtmlTableCell tdKDVOncesiDTop_t;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVOncesiTop;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKDVOncesiTop;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVDTut;
    
    protected System.Web.UI.HtmlControls.HtmlTableCell tdKDVDTut;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKDVDTut;
    
    protected System.Web.UI.HtmlControls.HtmlTableCell tdKDVDTut_t;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVTut;
    
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKDVTut;
    
    protected System.Web.UI.WebControls.Panel pnlFisNo;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKDVHesKod;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteKDVHesKod;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow2;
    
    protected Dorlevel.WEB.UI.RCLabel rclbProje;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteProje;
    
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProje;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow trProje;
    
    protected Dorlevel.WEB.UI.RCLabel rclbPlasiyer;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctePlasiyer;
    
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldPlasiyer;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow3;
    
    protected Dorlevel.WEB.UI.RCLabel rclbReferans;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteReferans;
    
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldReferans;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow4;
    
    protected Dorlevel.WEB.UI.RCLabel rclbBForm;
    
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rccbBForm;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow htrCheckBForm;
    
    protected Dorlevel.WEB.UI.RCLabel rclbCariKod;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCariKod;
    
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldCariKod;
    
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow htrBFormCustomerCode;
    
    protected Dorlevel.WEB.UI.RCLabel rclbKasaAcik;
    
    /// <summary>
    /// Target of the script returned by rccbhDesc_OnServerCallBack, addressed on the client through
    /// its ClientID.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteKasaAcik;
    
    protected System.Web.UI.WebControls.Panel pnlDiger;

    /// <summary>
    /// Resource whose caption becomes capGecerliKalemSayisi and which is also registered under the
    /// code key "kGKS" in the lGrpInvoice group.
    /// </summary>
    protected Dorlevel.Core.LanguageResource lrGecerliKalemSayisi = new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.Cash, 1180);

    /// <summary>
    /// Typed shortcut that casts Context.Profile; an invalid cast exception follows if the runtime
    /// profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Caption stored in ViewState, defaulting to an empty string; it is filled in
    /// DoAfterLanguageBagReady and prefixed to the row count in
    /// ucGKG_OnExpenseAccCodeEntryCompleted.
    /// </summary>
    protected string capGecerliKalemSayisi {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "capGecerliKalemSayisi", string.Empty);
        }
        set {
            ViewState["capGecerliKalemSayisi"] = value;
        }
    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        // Binds the GroupingText of each panel to a language resource; pnlDiger uses the
        // single-argument resource constructor, unlike the three Cash resources above it.
        LangBag.AddControlPropRes(pnlMuhKalemler, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.Cash, 1178), "GroupingText");
        LangBag.AddControlPropRes(pnlInvoiceInfo, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.Cash, 1179), "GroupingText");
        LangBag.AddControlPropRes(pnlFisNo, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.Cash, 1175), "GroupingText");
        LangBag.AddControlPropRes(pnlDiger, new Dorlevel.Core.LanguageResource(1725), "GroupingText");
        Dorlevel.WEB.UI.LangGrp invoice = LangBag.AddGroup("lGrpInvoice");
        invoice.AddCodeRes("kGKS", lrGecerliKalemSayisi);
    }

    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        // Caches the resolved caption so the later completion handler can format the label without
        // a language lookup.
        this.capGecerliKalemSayisi = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lrGecerliKalemSayisi);
    }

    /// <summary>
    /// Tells the base class this control handles the Invoice receipt type.
    /// </summary>
    protected override Dorlevel.DAL.Core.Cash.CashReceiptType DoGetCashReceiptType() {
        return Dorlevel.DAL.Core.Cash.CashReceiptType.Invoice;
    }

    protected override void OnPreRender(System.EventArgs e) {
        base.OnPreRender(e);
        // Literal braces would clash with string.Format placeholders, so {2} and {3} receive "{"
        // and "}" as arguments while {0} and {1} become DOM lookups for the two Dahil editors.
        string str = "function DoValidateAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({0}.value) != 0); {3}";
        str += "function DoValidateFXAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({1}.value) != 0); {3}";
        // Each generated validator sets IsValid only when parseFloat of its editor's value is not
        // 0, so a 0 entry fails validation.
        str = string.Format(str, new object[] {
                    Dorlevel.WEB.UI.JavaScriptHelper.JsToGetDOMObject(rcneKDVDahilTut),
                    Dorlevel.WEB.UI.JavaScriptHelper.JsToGetDOMObject(rcneKDVDahilDTut),
                    "{",
                    "}"});
        // Leaving rcteFis sends its value to DoGetDesc, which runs rccbhDesc_OnServerCallBack on
        // the server with that value as ClientArgs.
        str += Dorlevel.WEB.UI.JavaScriptHelper.JsToAddHandler(rcteFis, "blur", "DoGetDesc(this.value);");
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "js", str, true);
    }

    protected override void DoFocusControl() {
        // For a new record in activation mode with rchtr1 shown, focus is deferred until ucGKG
        // raises OnAfterQIERender, so the base focus logic is skipped in that case.
        if ((base.InDoActivationMode && rchtr1.Visible) 
                    && base.NewRecordMode) {
            ((NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ExpenseAccCodeEntry)(this.ucGKG)).OnAfterQIERender += new System.EventHandler(this.ucGKG_OnAfterQIERender);
        }
        else {
            base.DoFocusControl();
        }
    }

    protected override void OnInit(System.EventArgs e) {
        // Subscribes after base.OnInit so that changes in the invoice-info control toggle
        // tdInvoiceInfo for the rest of the page lifecycle.
        base.OnInit(e);
        ((Dorlevel.WEB.WebForms.Core.Cash.CashInfoBaseUserControl<Dorlevel.UIService.Core.Invoice.InvoiceUI, Dorlevel.POPS.Core.Invoice.InvoicePOPS>)(this.ucInvoiceInfo)).OnCashInfoDataChanged += new Dorlevel.WEB.WebForms.Core.Cash.OnCashInfoDataChangedHandler(this.ucInvoiceInfo_OnCashInfoDataChanged);
    }

    private void ucGKG_OnAfterQIERender(object sender, System.EventArgs e) {
        // Runs only through the subscription made in DoFocusControl, once the ucGKG control has
        // rendered.
        this.FocusFirstEnabledControl();
    }

    private void ucInvoiceInfo_OnCashInfoDataChanged(bool RecFound) {
        if (RecFound) {
            // RecFound true shows the cell and false hides it by overwriting the style attribute
            // rather than adding to it.
            tdInvoiceInfo.Attributes["style"] = "display:block";
        }
        else {
            tdInvoiceInfo.Attributes["style"] = "display:none";
        }
    }

    /// <summary>
    /// Wires the five editors whose changes recompute the others; rcneKDVOncesiTop and
    /// rcneKDVOncesiDTop have no handler here and are only written.
    /// </summary>
    private void SetKDVFieldEventHandlers() {
        rcneKDVDahilTut.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneKDVDahilTut_ValueChange);
        rcneKDVDahilDTut.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneKDVDahilDTut_ValueChange);
        rcneTaxRate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneTaxRate_ValueChange);
        rcneKDVTut.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneKDVTut_ValueChange);
        rcneKDVDTut.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneKDVDTut_ValueChange);
    }

    private void rcneKDVDTut_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        // Nonzero D tax amount: plain tax is that amount times the FX rate, and each Oncesi value
        // is its Dahil value minus its tax. With DTut 9, rate 2 and DahilTut 118, KDVTut becomes
        // 18 and KDVOncesiTop 100.
        if ((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDTut) != 0)) {
            rcneKDVTut.SetValue((base.GetActiveFXRate() * Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDTut)));
            rcneKDVOncesiDTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) 
                        - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDTut)));
            // Reads rcneKDVTut after the SetValue above, so this subtraction depends on running
            // after that assignment.
            rcneKDVOncesiTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                        - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVTut)));
        }
        else {
            // A zero D tax zeroes the plain tax and makes both Oncesi values equal their Dahil
            // values.
            rcneKDVTut.SetValue(0);
            rcneKDVOncesiDTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut));
            rcneKDVOncesiTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut));
        }
    }

    private void rcneKDVTut_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        // Recomputes only the plain Oncesi value from DahilTut minus KDVTut; the D fields are left
        // unchanged.
        if ((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVTut) != 0)) {
            rcneKDVOncesiTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                        - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVTut)));
        }
        else {
            rcneKDVOncesiTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut));
        }
    }

    private void rcneTaxRate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        // With FX support, both value sets are recomputed; without it, the D Oncesi and D tax
        // fields are forced to 0 and only the plain set is derived.
        if (base.IsCashSupportsFX()) {
            // A zero rate copies each Dahil value into its Oncesi field and zeroes both tax
            // fields.
            if ((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate) == 0)) {
                rcneKDVOncesiTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut));
                rcneKDVOncesiDTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut));
                rcneKDVTut.SetValue(0);
                rcneKDVDTut.SetValue(0);
            }
            else {
                // Example: DahilDTut 59 and rate 18 give 59 / 1.18 = 50; with FX rate 2 the next
                // line sets KDVOncesiTop to 100, KDVDTut becomes 9 and KDVTut becomes DahilTut -
                // 100.
                rcneKDVOncesiDTop.SetValue(((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) / ((100 + Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate)) 
                                        / 100)) 
                                    * 100 / 100));
                // The plain Oncesi value comes from the D value times the FX rate, not from
                // DahilTut, so the plain tax on the later line absorbs any difference.
                rcneKDVOncesiTop.SetValue((base.GetActiveFXRate() * Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiDTop)));
                rcneKDVDTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) 
                                - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiDTop)));
                rcneKDVTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                                - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiTop)));
            }
        }
        else {
            rcneKDVOncesiDTop.SetValue(0);
            rcneKDVDTut.SetValue(0);
            if ((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate) == 0)) {
                rcneKDVOncesiTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut));
                rcneKDVTut.SetValue(0);
            }
            else {
                // Example without FX: DahilTut 118 and rate 18 give KDVOncesiTop 100 and KDVTut
                // 18.
                rcneKDVOncesiTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                                / ((100 + Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate)) 
                                / 100)));
                rcneKDVTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                                - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiTop)));
            }
        }
    }

    private void rcneKDVDahilDTut_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        // Sets the plain Dahil value first (DahilDTut 59 and FX rate 2 give 118), because every
        // later line in this handler reads it.
        rcneKDVDahilTut.SetValue((base.GetActiveFXRate() * Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut)));
        if ((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate) == 0)) {
            rcneKDVOncesiTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut));
            rcneKDVOncesiDTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut));
            rcneKDVTut.SetValue(0);
            rcneKDVDTut.SetValue(0);
        }
        else {
            // Same split as the FX branch of rcneTaxRate_ValueChange, run whenever the rate is
            // nonzero, without checking IsCashSupportsFX.
            rcneKDVOncesiDTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) 
                            / ((100 + Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate)) 
                            / 100)));
            rcneKDVOncesiTop.SetValue((base.GetActiveFXRate() * Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiDTop)));
            rcneKDVDTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) 
                            - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiDTop)));
            rcneKDVTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                            - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiTop)));
        }
    }

    private void rcneKDVDahilTut_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        // Splits both Dahil values independently by the rate; unlike the D handler, no FX rate is
        // applied, so the D and plain sets are each divided on their own.
        if ((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate) == 0)) {
            rcneKDVOncesiTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut));
            rcneKDVOncesiDTop.SetValue(Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut));
            rcneKDVTut.SetValue(0);
            rcneKDVDTut.SetValue(0);
        }
        else {
            // The D fields are recomputed from the existing DahilDTut even though only DahilTut
            // changed.
            rcneKDVOncesiDTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) 
                            / ((100 + Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate)) 
                            / 100)));
            rcneKDVOncesiTop.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                            / ((100 + Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneTaxRate)) 
                            / 100)));
            rcneKDVTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilTut) 
                            - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiTop)));
            rcneKDVDTut.SetValue((Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVDahilDTut) 
                            - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCNEDoubleValue(rcneKDVOncesiDTop)));
        }
    }

    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        ((NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ExpenseAccCodeEntry)(this.ucGKG)).OnExpenseAccCodeEntryCompleted += new OnExpenseAccCodeEntryCompletedHandler(this.ucGKG_OnExpenseAccCodeEntryCompleted);
        this.SetKDVFieldEventHandlers();
        ((CashFXInputPanel)(this.fxPnl)).ResultComponentClientID = string.Empty;
        ((CashFXInputPanel)(this.fxPnl)).FXTotalComponentClientID = Dorlevel.WEB.UI.JavaScriptHelper.GetControlClientID(rcneKDVDahilDTut);
        rccbhDesc.OnServerCallBack += new System.EventHandler(rccbhDesc_OnServerCallBack);
        rccbhDesc.ClientFunction = "DoGetDesc";
    }

    private void rccbhDesc_OnServerCallBack(object sender, System.EventArgs e) {
        Dorlevel.WEB.CallBackEventArgs cbargs = (e as Dorlevel.WEB.CallBackEventArgs);
        // ClientArgs is split on ';' and only the first part is used; when ValidArray rejects the
        // array the fis number falls back to an empty string, giving "FT NO: ".
        string[] args = cbargs.ClientArgs.Split(new char[] {
                    ';'});
        string fisno = (Dorlevel.Core.RCCoreLib.ValidArray(args) ? args[0] : string.Empty);
        string newDesc = string.Format("FT NO: {0}", fisno);
        // Serializing produces a quoted, escaped JavaScript string literal, so the description can
        // be embedded directly in the returned setValue call.
        string jsDesc = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(newDesc);
        cbargs.ReturnArgs = string.Format("igedit_getById('{0}').setValue({1});", rcteKasaAcik.ClientID, jsDesc);
    }

    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args) {
        base.DoDrawDynamicControl(args);
        // Editors already hidden by the base stay hidden; the switch below can only hide more,
        // never reveal.
        if (!args.Visible) {
            return;
        }

        // The "Code" and "VatAccountCode" editors are shown only while IsAccounIntegrationActive()
        // returns true; all other keys keep the base decision.
        switch (((Dorlevel.Core.UI.NECOPOP)(args.POPObject)).POPKey) {
            case "Code":
            args.Visible = base.UIObject.IsAccounIntegrationActive();
            break;
            case "VatAccountCode":
            args.Visible = base.UIObject.IsAccounIntegrationActive();
            break;
        }
    }

    protected override void DoAfterDrawDynamicControl() {
        base.DoAfterDrawDynamicControl();
        // The label's visibility after dynamic drawing decides for the whole D column, hiding both
        // the label and the editor cells of the three D amounts.
        if (!rclbKDVDahilDTut.Visible) {
            tdKDVDahilDTut.Attributes.Add("style", "display:none");
            tdKDVDahilDTut_t.Attributes.Add("style", "display:none");
            tdKDVOncesiDTop.Attributes.Add("style", "display:none");
            tdKDVOncesiDTop_t.Attributes.Add("style", "display:none");
            tdKDVDTut.Attributes.Add("style", "display:none");
            tdKDVDTut_t.Attributes.Add("style", "display:none");
        }
    }

    private void ucGKG_OnExpenseAccCodeEntryCompleted(ExpenseAccCodeEntryResultEventArgs args) {
        // Totals start at 0, so an empty list writes 0 to both Oncesi fields and shows a count of
        // 0.
        double topKDVsizTLTutar = 0;
        double topKDVsizDovTutar = 0;
        int rowCount = 0;
        Dorlevel.DAL.Core.Cash.KasaFatEkrDAL dalObject = args.ExpenseAccCodeList;
        // The delegate ignores its parameter and reads the captured dalObject, which WhileNotEOF
        // advances on each row.
        dalObject.WhileNotEOF(delegate(Dorlevel.Database.DAL.NECODALRoot dal) {
                    topKDVsizTLTutar += dalObject.Amount;
                    topKDVsizDovTutar += dalObject.FXValue;
                    rowCount += 1;
                }
            );
        // Rewinds to the first row so that ProjectCode and ReferenceCode are read from the single
        // row when rowCount is 1.
        dalObject.MoveFirst();
        rcneKDVOncesiTop.SetValue(topKDVsizTLTutar);
        rcneKDVOncesiDTop.SetValue(topKDVsizDovTutar);
        // Project and reference are copied only for exactly one row; with several rows the
        // existing entries are left as they are.
        if ((rowCount == 1)) {
            rcteProje.SetValue(dalObject.ProjectCode);
            rcteReferans.SetValue(dalObject.ReferenceCode);
        }

        // Caption first, then count: caption "X" with 3 rows gives "X 3", and an empty caption
        // gives " 3".
        lbKalemSayisi.Text = string.Format("{1} {0}", rowCount, this.capGecerliKalemSayisi);
        rcteFis.Focus();
    }

    protected override void DoGetValuesFromEditor(System.Collections.Hashtable rowValues) {
        base.DoGetValuesFromEditor(rowValues);
        // Only when the expense-entry row is shown and holds exactly one code is that code written
        // to DATAFIELD_KOD; otherwise the base value stays.
        if (rchtr1.Visible) {
            Dorlevel.DAL.Core.Cash.KasaFatEkrDAL dalObject = this.ucGKG.ExpenseAccCodeList();
            if ((this.ucGKG.ExpenseAccCodeCount == 1)) {
                rowValues[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_KOD] = dalObject.Code;
            }
        }

        // Expects the base call to have stored a KasaFatCustomInfoDAL under DATAFIELD_CUSTOMINFO;
        // the VAT account code from rcteKDVHesKod is written into that object, not into rowValues.
        Dorlevel.DAL.Core.Cash.KasaFatCustomInfoDAL customInfoDALObject = (Dorlevel.DAL.Core.Cash.KasaFatCustomInfoDAL)(rowValues[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_CUSTOMINFO]);
        customInfoDALObject.VatAccountCode = Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetRCTEStringValue(rcteKDVHesKod);
    }

    /// <summary>
    /// Sets Entegrefkey before BindData, since the bind reads the key.
    /// </summary>
    private void LoadInvoiceInfo(string Entegrefkey) {
        ((NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_InvoiceInfo)(this.ucInvoiceInfo)).Entegrefkey = Entegrefkey;
        ((NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_InvoiceInfo)(this.ucInvoiceInfo)).BindData();
    }

    protected override void DoSetValuesToEditor(System.Collections.Hashtable rowValues) {
        base.DoSetValuesToEditor(rowValues);
        // New records get the same "FT NO: <fis no>" description format that the blur callback
        // produces, written into rowValues after the base call.
        if (base.NewRecordMode) {
            rowValues[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_ACIKLAMA] = string.Format("FT NO: {0}", rowValues[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_FISNO]);
        }

        // Existing records load invoice info from DATAFIELD_ENTEGREFKEY, with DBNull mapped to an
        // empty string.
        if (!base.NewRecordMode) {
            this.LoadInvoiceInfo(((rowValues[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_ENTEGREFKEY] is System.DBNull) ? string.Empty : System.Convert.ToString(rowValues[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_ENTEGREFKEY])));
        }
    }

    protected override Dorlevel.DAL.Core.Cash.CariMuh DoGetCustomerLegderCode() {
        // Selects the Cari ledger code for this receipt type.
        return Dorlevel.DAL.Core.Cash.CariMuh.Cari;
    }

    /// <summary>
    /// Iterator listing thirteen POPs by key; each indexer lookup runs only as the sequence is
    /// enumerated.
    /// </summary>
    public override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.NECOPOP> EditModeDisabledPOPs {
        get {
            yield return this.UIObject.NECOPOPS["Code"];
            yield return this.UIObject.NECOPOPS["VoucherNo"];
            yield return this.UIObject.NECOPOPS["Amount"];
            yield return this.UIObject.NECOPOPS["FXValue"];
            yield return this.UIObject.NECOPOPS["TaxRate"];
            yield return this.UIObject.NECOPOPS["TaxableAmount"];
            yield return this.UIObject.NECOPOPS["TaxableFxAmount"];
            yield return this.UIObject.NECOPOPS["VatAmount"];
            yield return this.UIObject.NECOPOPS["FxVatAmount"];
            yield return this.UIObject.NECOPOPS["VatAccountCode"];
            yield return this.UIObject.NECOPOPS["ProjectCode"];
            yield return this.UIObject.NECOPOPS["ReferenceCode"];
            yield return this.UIObject.NECOPOPS["Description"];
        }
    }
}
