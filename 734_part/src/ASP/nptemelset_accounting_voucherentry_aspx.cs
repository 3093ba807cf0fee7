namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Accounting/VoucherEntry.aspx, built from its markup: the language bag and an
    /// update panel with the part manager holding the voucher entry part.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_voucherentry_aspx : global::NPTemelSet_Accounting_VoucherEntry, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_voucherentry_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/VoucherEntry.aspx";
        }

        private void __BuildControlDPartList(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            this.dpVoucherEntry = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpVoucherEntry.ID = "dpVoucherEntry";
            this.dpVoucherEntry.Caption = "[ Yemiye Fiş Kaydı ]";
            this.dpVoucherEntry.DPartID = "VoucherEntry";
            this.dpVoucherEntry.FileName = "~/NUserControls/NPTemelSet/Accounting/VoucherEntry.ascx";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.dpVoucherEntry);
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__ctrl)
        {
            this.PartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager.TemplateControl = this;
            this.PartManager.ApplyStyleSheetSkin(this.Page);
            this.PartManager.ID = "PartManager";
            // Must stay equal to the DPartID set on dpVoucherEntry in __BuildControlDPartList, the
            // only part this page adds.
            this.PartManager.ActiveDPartID = "VoucherEntry";
            this.PartManager.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            this.__BuildControlDPartList(this.PartManager.DPartList);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PartManager);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.upVoucherEntry = new global::System.Web.UI.UpdatePanel();
            this.upVoucherEntry.TemplateControl = this;
            // The panel builds its content from this template, so PartManager exists only once the
            // template is instantiated.
            this.upVoucherEntry.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlPanelContent));
            this.upVoucherEntry.ID = "upVoucherEntry";
            @__parser.AddParsedSubObject(this.upVoucherEntry);
        }

        private void __BuildControlTree(nptemelset_accounting_voucherentry_aspx @__ctrl)
        {
            // The master page is set while the tree is being built, since ASP.NET accepts it only
            // up to PreInit.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" has to name a content placeholder in Main.master. This builder runs only when
            // that content is instantiated, so LangBag, upVoucherEntry and PartManager stay null
            // until then.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Turns on request validation, so the form, query string and cookies are checked when
            // they are first read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
