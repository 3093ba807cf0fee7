/// <summary>
/// Serves the sales invoice page. The page fixes its document type to sale invoice, offers toolbar
/// actions that depend on which part the part manager p is showing, and moves between views either
/// by redirecting or by activating another part. The ASP class at the bottom builds the control
/// tree. It fills the master page placeholder "mc" with a panel, and inside that an update panel
/// holding the actions band, the cmbDocs combo box and p, which carries seven parts and starts on
/// "n". DoFormLoad wires the handlers. Consume takes a hashtable keyed by the sales invoice code
/// and activates lm or m for that number, depending on IsNetlite.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(1)]
public class SalesInvoice : Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition
{
    /// <summary>
    /// Language bag extender built in __BuildControlRcLangBagExt; DoAddManualLanguageResource
    /// registers the page caption resource on it, and the group and control bindings it holds are
    /// what the caption lookup in DoAfterLanguageBagReady works from.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;

    /// <summary>
    /// Actions band shown in the top-left table cell; DoFormLoad hooks its OnGetActions event on
    /// every request, so the toolbar entries are fetched through actBand_OnGetActions.
    /// </summary>
    protected global::Dorlevel.WEB.UI.ActionsBand actBand;

    /// <summary>
    /// Auto-postback combo whose item values are page names; a change of selection posts back and
    /// cmbDocs_SelectedIndexChanged redirects to that name plus ".aspx".
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cmbDocs;

    /// <summary>
    /// Part with DPartID "n" that loads SalesInvoiceNLDV.ascx; it is p's active part at start, and
    /// both DoBindLocalActions and ClearCurrentInvoice branch on whether it is active.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX n;

    /// <summary>
    /// Part with DPartID "lm" that loads InvoiceLiteMaster.ascx with four property params;
    /// ActivateNewInvoiceDPart picks it when IsNetlite is true, and its Caption is bound to
    /// pageCaption.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX lm;

    /// <summary>
    /// Part with DPartID "m" that loads the Enterprise InvoiceMaster.ascx; ActivateNewInvoiceDPart
    /// picks it when IsNetlite is not true, and its Caption is bound to pageCaption.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX m;

    /// <summary>
    /// Message part placed in p's part list between m and d.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartShowMessage ErrorMsg;

    /// <summary>
    /// Part with DPartID "d" that loads InvoiceDocumentNumberChange.ascx; lm's DocNumberChangeMsg
    /// param shares its subject.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX d;

    /// <summary>
    /// Part with DPartID "c" that loads InvoiceCustomerCodeChange.ascx; lm's CustCodeChangeMsg
    /// param shares its subject.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX c;

    /// <summary>
    /// Part with DPartID "y" that loads InvoiceCopy.ascx; lm's CopyMsg param shares its subject.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX y;

    /// <summary>
    /// Part manager holding every part in DPartList; ActiveDPartID starts as "n", ActivateDPart
    /// switches it, and the action list and ClearCurrentInvoice read it on each request.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager p;

    /// <summary>
    /// Update panel whose content template holds actBand, cmbDocs and p, so those controls exist
    /// only once the template has been instantiated.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel u;

    /// <summary>
    /// Full-width panel that wraps u inside the "mc" content.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel l;

    /// <summary>
    /// Typed view of Context.Profile; the cast throws if the profile is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Typed view of the running application instance, cast to the global.asax class.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Caption kept in ViewState under "fPageCaption" so that it survives postbacks. It reads as an
    /// empty string until DoAfterLanguageBagReady stores a value, or whenever RCCoreLib.Assigned
    /// reports the entry unset.
    /// </summary>
    private string PageCaption
    {
        get
        {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["fPageCaption"]) ? this.ViewState["fPageCaption"].ToString() : string.Empty);
        }
        set
        {
            this.ViewState["fPageCaption"] = value;
        }
    }

    public SalesInvoice()
    {
    }

    /// <summary>
    /// Caption resource shared by DoAfterLanguageBagReady, which resolves it into PageCaption, and
    /// DoAddManualLanguageResource, which registers it and binds it to the page and to lm and m.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource pageCaption = new Dorlevel.Core.LanguageResource(1, 1746);

    /// <summary>
    /// Wraps a plain string description in a StringCaptionResource, builds action data under
    /// FunctionName, and appends it as a local action. FunctionName values used in this page match
    /// the public methods in the local actions region.
    /// </summary>
    private void AddActionData(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> ActionList, string FunctionName, bool CausesValidation, string DescLR)
    {
        Dorlevel.Core.UI.Actions.UIActionData ActionData = new Dorlevel.Core.UI.Actions.UIActionData(FunctionName) { Description = new Dorlevel.Core.StringCaptionResource(DescLR), CausesValidation = CausesValidation };
        ActionList.Add(new Dorlevel.Core.UI.Actions.UILocalAction(ActionData));
    }

    /// <summary>
    /// Overload taking a language resource as the description; every call in DoBindLocalActions
    /// uses this form with CausesValidation false, so none of those actions trigger page
    /// validation.
    /// </summary>
    private void AddActionData(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> ActionList, string FunctionName, bool CausesValidation, Dorlevel.Core.LanguageResource DescLR)
    {
        Dorlevel.Core.UI.Actions.UIActionData ActionData = new Dorlevel.Core.UI.Actions.UIActionData(FunctionName) { Description = DescLR, CausesValidation = CausesValidation };
        ActionList.Add(new Dorlevel.Core.UI.Actions.UILocalAction(ActionData));
    }

    /// <summary>
    /// Event subscriptions do not survive between requests because the page object is created anew
    /// each time, so both handlers are attached on every load, after the base load has run.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        actBand.OnGetActions += actBand_OnGetActions;
        cmbDocs.SelectedIndexChanged += cmbDocs_SelectedIndexChanged;
    }

    /// <summary>
    /// ResolveUrl resolves the relative name against this page's folder. For example, picking
    /// "PurchaseWaybill" gives "PurchaseWaybill.aspx" beside SalesInvoice.aspx. Response.Redirect
    /// then ends the current response.
    /// </summary>
    void cmbDocs_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        base.Response.Redirect(base.ResolveUrl(this.cmbDocs.SelectedValue + ".aspx"));
    }

    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Called by actBand when it needs its entries; it appends whatever the base BindLocalActions
    /// returns to the list the band passes in.
    /// </summary>
    protected void actBand_OnGetActions(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> actions)
    {
        actions.AddRange(base.BindLocalActions());
    }

    /// <summary>
    /// Starts from a copy of the base actions and appends this page's entries. The first entry
    /// depends on p's active part, ClearCurrentInvoice is always added, and RelatedDocuments is
    /// added only outside Netlite. Example: with m active and IsNetlite false, the list is the base
    /// actions followed by NLDVInvoice, ClearCurrentInvoice and RelatedDocuments.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> localActions = new System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
        // On the list part "n" the toolbar offers a new invoice; on any other part it offers
        // NLDVInvoice, which goes back to "n".
        if (this.p.ActiveDPartID == "n")
        {
            this.AddActionData(localActions, "NewInvoice", false, new Dorlevel.Core.LanguageResource(1, 1092));
        }
        else
        {
            this.AddActionData(localActions, "NLDVInvoice", false, new Dorlevel.Core.LanguageResource(1, 3457));
        }

        this.AddActionData(localActions, "ClearCurrentInvoice", false, new Dorlevel.Core.LanguageResource(1, 1674));
        // RelatedDocuments is left out of the toolbar in Netlite mode.
        if (base.IsNetlite == false)
        {
            this.AddActionData(localActions, "RelatedDocuments", false, new Dorlevel.Core.LanguageResource(1, 2544));
        }

        return localActions;
    }

    /// <summary>
    /// Fixes the invoice use type for everything the base container does with this page.
    /// </summary>
    protected override Dorlevel.DAL.Core.Invoice.InvoiceUseType GetDocumentType()
    {
        return Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutSaleInvoice;
    }

    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list)
    {
        base.DoAddParameterKeyList(list);
    }

    /// <summary>
    /// The base step runs first so that the language bag is ready before pageCaption is resolved
    /// and stored in ViewState through PageCaption.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        PageCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(pageCaption);
    }

    /// <summary>
    /// Registers pageCaption as code resource "PAGE_CAP" in group "Langs", then binds the same
    /// resource to the page's ContainerCaption and to the Caption of lm and m. The cast yields null
    /// if the page is not an RCPage.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        Dorlevel.WEB.UI.LangGrp Grp = this.RcLangBagExt.AddGroup("Langs");
        Grp.AddCodeRes("PAGE_CAP", pageCaption);
        this.RcLangBagExt.AddControlPropRes(Page as Dorlevel.WEB.UI.RCPage, pageCaption, "ContainerCaption");
        this.RcLangBagExt.AddControlPropRes(lm, pageCaption, "Caption");
        this.RcLangBagExt.AddControlPropRes(m, pageCaption, "Caption");
    }

    #region Function for Local Actions
    /// <summary>Hesabı Temizle</summary>
    public void ClearCurrentInvoice()
    {
        // On the list part, the redirect goes to the same path, and AbsolutePath drops any query
        // string. On any other part it goes to the new-record URL for the sales invoice code, as
        // NewInvoice does.
        if (this.p.ActiveDPartID == "n")
        {
            base.Response.Redirect(base.Request.Url.AbsolutePath);
        }
        else
        {
            base.Response.Redirect(base.ResolveUrl(Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForNewRecord(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE)));
        }
    }

    public void NewInvoice()
    {
        // Leaves the page by redirecting to the URL that CodeLinkPageFactory gives for a new sales
        // invoice record.
        base.Response.Redirect(base.ResolveUrl(Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForNewRecord(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE)));
    }

    public void NLDVInvoice()
    {
        // Switches p back to the list part within the same postback; no redirect is made, so the
        // page state is kept.
        this.p.ActivateDPart("n");
    }

    public void RelatedDocuments()
    {
    }
    #endregion

    public override void SetInterfaces()
    {
    }

    /// <summary>
    /// A find-record link carries only the invoice number, under the sales invoice code; it opens that invoice.
    /// </summary>
    public void Consume(System.Collections.Hashtable ht)
    {
        // Both the table and its entry under the sales invoice code must be assigned; otherwise
        // nothing happens. The value is passed on as a string with no customer code.
        if (Dorlevel.Core.RCCoreLib.Assigned(ht) && Dorlevel.Core.RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE]))
            this.ActivateNewInvoiceDPart(ht[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE].ToString(), null);
    }

    /// <summary>
    /// Lists the one key Consume reads, the sales invoice code; a new array is built on each read.
    /// </summary>
    public string[] Keys
    {
        get
        {
            return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE };
        }
    }

    /// <summary>
    /// Chooses lm when IsNetlite is true and m otherwise, then activates it with the arguments in
    /// the fixed order document number then customer code. Consume passes null for the customer
    /// code.
    /// </summary>
    private void ActivateNewInvoiceDPart(string docNumber, string custCode)
    {
        string lm_m2 = (base.IsNetlite == true ? "lm" : "m");
        this.p.ActivateDPart(lm_m2, new object[] { docNumber, custCode });
    }
}

namespace ASP
{
    /// <summary>
    /// Page handler class that builds the control tree declared for SalesInvoice.aspx on top of
    /// SalesInvoice and records the files the page depends on.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_invoice_salesinvoice_aspx : global::SalesInvoice, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static flag, shared by every instance in the application domain, that limits building
        /// the dependency list to the first instance constructed.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Wrapped dependency list built once in the constructor and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_invoice_salesinvoice_aspx()
        {
            string[] dependencies;
            // The virtual path is set on every instance, while the dependency list below is built
            // only while __initialized is false.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Invoice/SalesInvoice.aspx";
            if ((global::ASP.nptemelset_invoice_salesinvoice_aspx.__initialized == false))
            {
                // The array size must equal the number of paths assigned below, which is 18; an
                // index past the end would throw on the first request.
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPTemelSet/Invoice/SalesInvoice.aspx";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[13] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[14] = "~/NPTemelSet/Invoice/SalesInvoice.aspx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.nptemelset_invoice_salesinvoice_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_invoice_salesinvoice_aspx.__initialized = true;
            }
            // Script timeout, in seconds, is set again for each instance.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            // The field is assigned before the control is returned, so SalesInvoice code that
            // reads RcLangBagExt sees the same instance that goes into the tree.
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlactBand()
        {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            // Skin is applied before the ID is set; DoFormLoad later attaches OnGetActions to this
            // instance through the actBand field.
            @__ctrl = new Dorlevel.WEB.UI.ActionsBand();
            this.actBand = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "actBand";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            // Placeholder item with an empty value, selected at start, so the combo shows it until
            // the user chooses a page.
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Seçiniz..";
            @__ctrl.Value = "";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            // Item value "PurchaseInvoice" is the page name that cmbDocs_SelectedIndexChanged
            // turns into "PurchaseInvoice.aspx".
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Alış Faturası";
            @__ctrl.Value = "PurchaseInvoice";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            // Item value "SalesWaybill" becomes "SalesWaybill.aspx" on selection.
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Satış İrsaliyesi";
            @__ctrl.Value = "SalesWaybill";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            // Item value "PurchaseWaybill" becomes "PurchaseWaybill.aspx" on selection.
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Alış İrsaliyesi";
            @__ctrl.Value = "PurchaseWaybill";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            // Items are added in display order: the placeholder first, then the three page
            // entries.
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbDocs()
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            // AutoPostBack is what makes a selection change reach the server at once and raise
            // SelectedIndexChanged.
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbDocs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbDocs";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControln()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            // The DPartID "n" here is the value that p.ActiveDPartID, DoBindLocalActions and
            // ClearCurrentInvoice compare against.
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.n = @__ctrl;
            @__ctrl.Caption = "Satış Fatura Kayıtları";
            @__ctrl.ID = "n";
            @__ctrl.DPartID = "n";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Invoice/NLDV/SalesInvoiceNLDV.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.PropertyParam @__BuildControl__control10()
        {
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl;
            // Property param named "DocNumberChangeMsg" with an empty value, passed to lm's inner
            // control.
            @__ctrl = new Dorlevel.WEB.UI.Part.PropertyParam();
            @__ctrl.Name = "DocNumberChangeMsg";
            @__ctrl.Value = "";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.PropertyParam @__BuildControl__control11()
        {
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl;
            // Property param named "MsgType" with value "Info", passed to lm's inner control.
            @__ctrl = new Dorlevel.WEB.UI.Part.PropertyParam();
            @__ctrl.Name = "MsgType";
            @__ctrl.Value = "Info";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.PropertyParam @__BuildControl__control12()
        {
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl;
            // Property param named "CustCodeChangeMsg" with an empty value, passed to lm's inner
            // control.
            @__ctrl = new Dorlevel.WEB.UI.Part.PropertyParam();
            @__ctrl.Name = "CustCodeChangeMsg";
            @__ctrl.Value = "";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.PropertyParam @__BuildControl__control13()
        {
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl;
            // Property param named "CopyMsg" with an empty value, passed to lm's inner control.
            @__ctrl = new Dorlevel.WEB.UI.Part.PropertyParam();
            @__ctrl.Name = "CopyMsg";
            @__ctrl.Value = "";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Collections.Generic.List<Dorlevel.WEB.UI.Part.PropertyParam> @__ctrl)
        {
            // Appends the four params in order to the list it is given; only lm's
            // InnerControlPropValues is filled this way.
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::Dorlevel.WEB.UI.Part.PropertyParam @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControllm()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            // DPartID "lm" is the name ActivateNewInvoiceDPart passes to p in Netlite mode.
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.lm = @__ctrl;
            @__ctrl.Caption = "Satış Fatura Kaydı";
            @__ctrl.ID = "lm";
            @__ctrl.DPartID = "lm";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteMaster.ascx";
            this.@__BuildControl__control9(@__ctrl.InnerControlPropValues);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlm()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            // DPartID "m" is the name ActivateNewInvoiceDPart passes to p outside Netlite mode.
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.m = @__ctrl;
            @__ctrl.Caption = "[ Satış Fatura Kaydı ]";
            @__ctrl.ID = "m";
            @__ctrl.DPartID = "m";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceMaster.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartShowMessage @__BuildControlErrorMsg()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartShowMessage @__ctrl;
            // The message part is given only an ID and no file; DoFormLoad and the other members
            // here never address it directly.
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            this.ErrorMsg = @__ctrl;
            @__ctrl.ID = "ErrorMsg";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControld()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            // DPartID "d" is the name p would need in order to activate this part.
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.d = @__ctrl;
            @__ctrl.Caption = "Numara Değişikliği";
            @__ctrl.ID = "d";
            @__ctrl.DPartID = "d";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceDocumentNumberChange.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlc()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            // DPartID "c" is the name p would need in order to activate this part.
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.c = @__ctrl;
            @__ctrl.Caption = "Kod Değişikliği";
            @__ctrl.ID = "c";
            @__ctrl.DPartID = "c";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCustomerCodeChange.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControly()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            // DPartID "y" is the name p would need in order to activate this part.
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.y = @__ctrl;
            @__ctrl.Caption = "Kopyalama";
            @__ctrl.ID = "y";
            @__ctrl.DPartID = "y";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCopy.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser;
            // Fills p's part list through the parser interface in the order n, lm, m, ErrorMsg, d,
            // c, y, with whitespace literals between them.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2;
            @__ctrl2 = this.@__BuildControln();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl4;
            @__ctrl4 = this.@__BuildControllm();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = ">\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl6;
            @__ctrl6 = this.@__BuildControlm();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartShowMessage @__ctrl8;
            @__ctrl8 = this.@__BuildControlErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl10;
            @__ctrl10 = this.@__BuildControld();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl11.Text = "\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl12;
            @__ctrl12 = this.@__BuildControlc();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = "\r\n                                    ";
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl14;
            @__ctrl14 = this.@__BuildControly();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl15.Text = "\r\n                                ";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlp()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            // The manager is created with "n" as its active part before its part list is filled,
            // so every fresh request starts on the list part unless code activates another.
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.p = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "p";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(99);
            @__ctrl.ActiveDPartID = "n";
            this.@__BuildControl__control8(@__ctrl.DPartList);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser;
            // Builds the update panel content: a two-row table with actBand left and cmbDocs right
            // in the first row, and p across both columns in the second.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                <table style=\"width: 100%\">\r\n                    <tr>\r\n              " +
                "          <td align=\"left\">\r\n                            ";
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl2;
            @__ctrl2 = this.@__BuildControlactBand();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                        </td>\r\n                        <td align=\"right\" style=\"padding-right:50px;\">\r\n" +
                "                            ";
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlcmbDocs();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("    \r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                "                        <td colspan=\"2\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl6;
            @__ctrl6 = this.@__BuildControlp();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n                        </td>\r\n                    </tr>\r\n                " +
                "</table>\r\n            ";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            // The content template calls __BuildControl__control2 when the update panel
            // instantiates it, which is when actBand, cmbDocs and p are created and their fields
            // set.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControll()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            // Full-width panel whose only server child is the update panel, padded with whitespace
            // literals.
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.l = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlu();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n    ";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc1(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser;
            // Content for the master page placeholder "mc": the language bag extender first, then
            // panel l.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n    ";
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            @__ctrl2 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n    ";
            global::System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControll();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_invoice_salesinvoice_aspx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser;
            // Sets the master page, title and event validation on the page itself, calls
            // InitializeCulture, then registers the "mc" content template before adding the page's
            // own literal.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc1)));
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built and the cached dependencies are
            // attached. ValidateInput marks request collections for validation when they are later
            // read.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_invoice_salesinvoice_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1342764632;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            // Passes the request straight to the base page handling.
            base.ProcessRequest(context);
        }
    }
}
