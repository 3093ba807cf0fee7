namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Invoice/PurchaseWaybill.aspx (PurchaseWaybill.aspx): in the Main master's mc, the
    /// language bag and the panel l with the update panel u: the actions band, the document combo cmbDocs and the
    /// part manager p with the waybill list (n), the lite and full waybill forms (lm, m), the message part and the
    /// number change, code change, copy and invoicing parts.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_invoice_purchasewaybill_aspx : global::PurchaseWaybill, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_invoice_purchasewaybill_aspx()
        {
            // The path is fixed in the constructor so "~/" URLs and relative paths on this page
            // resolve against PurchaseWaybill.aspx before any control is built.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Invoice/PurchaseWaybill.aspx";
        }

        /// <summary>
        /// Goes through AddParsedSubObject rather than Controls.Add, so each parent handles the
        /// child the same way as one parsed from markup.
        /// </summary>
        private static void __Add(global::System.Web.UI.Control parent, global::System.Web.UI.Control child)
        {
            ((global::System.Web.UI.IParserAccessor)(parent)).AddParsedSubObject(child);
        }

        private static global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlDPart(string id, string caption, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.Caption = caption;
            @__ctrl.ID = id;
            // DPartID is kept equal to ID, so one name such as "n" identifies the part both as a
            // control and as a part; ActiveDPartID below uses that name.
            @__ctrl.DPartID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private static global::Dorlevel.WEB.UI.Part.PropertyParam __Param(string name, string value)
        {
            global::Dorlevel.WEB.UI.Part.PropertyParam @__param = new global::Dorlevel.WEB.UI.Part.PropertyParam();
            @__param.Name = name;
            @__param.Value = value;
            return @__param;
        }

        private static global::System.Web.UI.WebControls.ListItem __Item(string text, string value)
        {
            return new global::System.Web.UI.WebControls.ListItem(text, value);
        }

        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlp()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.p = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Width are set, so those explicit values override
            // whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "p";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            // The waybill list "n" is the part shown first; this value has to match the ID of one
            // of the parts added below.
            @__ctrl.ActiveDPartID = "n";
            // Parts go into this MultiView in the order they are added: n, lm, m, ErrorMsg, d, c,
            // y, i.
            global::System.Web.UI.WebControls.MultiView @__list = @__ctrl.DPartList;
            this.n = __BuildControlDPart("n", "Alış İrsaliye Kayıtları", "~/NUserControls/NPTemelSet/Invoice/NLDV/PurchaseWaybillNLDV.ascx");
            __Add(@__list, this.n);
            this.lm = __BuildControlDPart("lm", "Alış İrsaliye Kaydı", "~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteMaster.ascx");
            // These name/value pairs are set on the lite form part only; the four message values
            // start empty and MsgType starts as Info.
            this.lm.InnerControlPropValues.Add(__Param("DocNumberChangeMsg", ""));
            this.lm.InnerControlPropValues.Add(__Param("MsgType", "Info"));
            this.lm.InnerControlPropValues.Add(__Param("CustCodeChangeMsg", ""));
            this.lm.InnerControlPropValues.Add(__Param("CopyMsg", ""));
            this.lm.InnerControlPropValues.Add(__Param("WaybillInvoMsg", ""));
            __Add(@__list, this.lm);
            this.m = __BuildControlDPart("m", "[ Alış İrsaliye Kaydı ]", "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceMaster.ascx");
            __Add(@__list, this.m);
            // The message part is added straight to the list with only an ID. It has no caption,
            // DPartID or file of its own.
            this.ErrorMsg = new global::Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            this.ErrorMsg.ID = "ErrorMsg";
            __Add(@__list, this.ErrorMsg);
            this.d = __BuildControlDPart("d", "Numara Değişikliği", "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceDocumentNumberChange.ascx");
            __Add(@__list, this.d);
            this.c = __BuildControlDPart("c", "Kod Değişikliği", "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCustomerCodeChange.ascx");
            __Add(@__list, this.c);
            this.y = __BuildControlDPart("y", "Kopyalama", "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCopy.ascx");
            __Add(@__list, this.y);
            this.i = __BuildControlDPart("i", "Faturalaştırma", "~/NUserControls/NPTemelSet/Invoice/Operations/WaybillInvoicing.ascx");
            __Add(@__list, this.i);
            return @__ctrl;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            __Add(@__container, new global::System.Web.UI.LiteralControl("\r\n                <table style=\"width: 100%\">\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            "));
            this.actBand = new global::Dorlevel.WEB.UI.ActionsBand();
            this.actBand.TemplateControl = this;
            this.actBand.ApplyStyleSheetSkin(this);
            this.actBand.ID = "actBand";
            __Add(@__container, this.actBand);
            __Add(@__container, new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\" style=\"padding-right:50px;\">\r\n                            "));
            this.cmbDocs = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbDocs.TemplateControl = this;
            this.cmbDocs.ApplyStyleSheetSkin(this);
            this.cmbDocs.ID = "cmbDocs";
            // Choosing another document posts back at once.
            this.cmbDocs.AutoPostBack = true;
            // The placeholder has an empty value and starts selected, so a first render has no
            // document chosen and "" stands for that state.
            global::System.Web.UI.WebControls.ListItem @__first = __Item("Seçiniz..", "");
            @__first.Selected = true;
            this.cmbDocs.Items.Add(@__first);
            this.cmbDocs.Items.Add(__Item("Satış Faturası", "SalesInvoice"));
            this.cmbDocs.Items.Add(__Item("Alış Faturası", "PurchaseInvoice"));
            this.cmbDocs.Items.Add(__Item("Satış İrsaliyesi", "SalesWaybill"));
            __Add(@__container, this.cmbDocs);
            __Add(@__container, new global::System.Web.UI.LiteralControl("    \r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            "));
            // p is created only when u's template is instantiated, so this.p and its parts stay
            // null until then.
            __Add(@__container, this.__BuildControlp());
            __Add(@__container, new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }

        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            __Add(@__ctrl, this.RcLangBagExt);
            this.l = new global::System.Web.UI.WebControls.Panel();
            this.l.TemplateControl = this;
            this.l.ApplyStyleSheetSkin(this);
            this.l.ID = "l";
            this.l.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.u = new global::System.Web.UI.UpdatePanel();
            // The whole panel content comes from this template. actBand, cmbDocs and p are built
            // when u instantiates it, not during this method.
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            this.u.ID = "u";
            __Add(this.l, this.u);
            __Add(@__ctrl, this.l);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_invoice_purchasewaybill_aspx @__ctrl)
        {
            // The master page can be set only up to PreInit; setting it this early meets that
            // rule, and setting it later throws.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" has to match a content placeholder ID in Main.master. A name with no
            // placeholder fails when the master is applied.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlc1));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base class runs first, then the tree is built, then request validation is
            // switched on, so Form, QueryString and Cookies values read later in the lifecycle are
            // checked.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
