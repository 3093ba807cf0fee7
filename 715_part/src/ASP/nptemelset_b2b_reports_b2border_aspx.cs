namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2B/Reports/B2BOrder.aspx (no markup in any part): the filter
    /// controls its code-behind uses, laid out on the Filtering master as the sibling
    /// B2BDeliveryDetailedOrderSummary report is, each bound to its B2BOrderPOPS key.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_b2border_aspx : global::NPTemelSet_B2B_Reports_B2BOrder, global::System.Web.IHttpHandler
    {
        private static bool __initialized;

        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_reports_b2border_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/B2BOrder.aspx";
            if ((global::ASP.nptemelset_b2b_reports_b2border_aspx.__initialized == false))
            {
                // The list holds the master and both user controls as well as the page, so a
                // change to any of them invalidates this page.
                string[] dependencies = new string[] {
                    "~/NMasterPages/Filtering.master",
                    "~/NPTemelSet/B2B/Reports/B2BOrder.aspx",
                    "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseOrder.ascx",
                    "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx" };
                global::ASP.nptemelset_b2b_reports_b2border_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_reports_b2border_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days. It is set on every
            // construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// The skin is applied before ID and UIPOPKey are set, so the values passed in here
        /// override anything the skin sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlTextEdit(string id, string popKey, string dataField)
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlDate(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl)
        {
            // Children render in the order they are added. The literals carry the table, row and
            // cell tags, so a control moved without its literals breaks the table.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            this.rcLangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag.TemplateControl = this;
            this.rcLangBag.ID = "rcLangBag";
            @__parser.AddParsedSubObject(this.rcLangBag);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n"));
            this.BaseOrder = new global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx();
            // The user control is initialised before its ID and properties are set and before it
            // joins the tree.
            this.BaseOrder.InitializeAsUserControl(this);
            this.BaseOrder.ID = "BaseOrder";
            @__parser.AddParsedSubObject(this.BaseOrder);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr align=\"left\">\r\n            <td style=\"width: 34%\">\r\n                "));
            // The label and the CustCode control share the CustomerCode key.
            this.rclblCustomerCode = this.__BuildControlLabel("rclblCustomerCode", "CustomerCode");
            @__parser.AddParsedSubObject(this.rclblCustomerCode);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td colspan=\"2\">\r\n                "));
            this.CustCode = new global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustCode.InitializeAsUserControl(this);
            this.CustCode.ID = "CustCode";
            ((global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(this.CustCode)).UIPOPKey = "CustomerCode";
            ((global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(this.CustCode)).CodeAutoPostBack = true;
            @__parser.AddParsedSubObject(this.CustCode);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr align=\"left\">\r\n            <td>\r\n                "));
            // The date label uses the same DateLowerBound key as the lower-bound chooser.
            this.lblDate = this.__BuildControlLabel("lblDate", "DateLowerBound");
            @__parser.AddParsedSubObject(this.lblDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 33%\">\r\n                "));
            this.rcdateLB = this.__BuildControlDate("rcdateLB", "DateLowerBound");
            @__parser.AddParsedSubObject(this.rcdateLB);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 33%\">\r\n                "));
            this.rcdateUB = this.__BuildControlDate("rcdateUB", "DateUpperBound");
            @__parser.AddParsedSubObject(this.rcdateUB);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr align=\"left\">\r\n            <td>\r\n                "));
            this.rclblOrderNo = this.__BuildControlLabel("rclblOrderNo", "OrderNoLB");
            @__parser.AddParsedSubObject(this.rclblOrderNo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            // Both order-number bounds bind FATIRS_NO and differ only in their OrderNoLB and
            // OrderNoUB keys.
            this.rctxtOrderNoLB = this.__BuildControlTextEdit("rctxtOrderNoLB", "OrderNoLB", "FATIRS_NO");
            @__parser.AddParsedSubObject(this.rctxtOrderNoLB);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            this.rctxtOrderNoUB = this.__BuildControlTextEdit("rctxtOrderNoUB", "OrderNoUB", "FATIRS_NO");
            @__parser.AddParsedSubObject(this.rctxtOrderNoUB);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr align=\"left\">\r\n            <td>\r\n                "));
            this.rclblInvCode = this.__BuildControlLabel("rclblInvCode", "InventoryCode");
            @__parser.AddParsedSubObject(this.rclblInvCode);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            this.rctxtInvCode = this.__BuildControlTextEdit("rctxtInvCode", "InventoryCode", "STOK_KODU");
            // AutoPostBack makes an edit post back at once so ValueChange runs on the server.
            this.rctxtInvCode.AutoPostBack = true;
            this.rctxtInvCode.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rctxtInvCode_ValueChange);
            @__parser.AddParsedSubObject(this.rctxtInvCode);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            this.lblWarn = new global::System.Web.UI.WebControls.Label();
            this.lblWarn.TemplateControl = this;
            this.lblWarn.ApplyStyleSheetSkin(this);
            this.lblWarn.ID = "lblWarn";
            this.lblWarn.ForeColor = global::System.Drawing.Color.Red;
            this.lblWarn.Text = "Bu malzemeyi görüntüleme yetkiniz yok!";
            // The warning starts hidden and is shown only if code-behind sets Visible to true. Its
            // text is fixed here rather than taken from the language bag.
            this.lblWarn.Visible = false;
            @__parser.AddParsedSubObject(this.lblWarn);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr align=\"left\">\r\n            <td>\r\n                "));
            this.lblDetailedOrSummary = this.__BuildControlLabel("lblDetailedOrSummary", "ReportAsDetailedOrSummary");
            @__parser.AddParsedSubObject(this.lblDetailedOrSummary);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            this.cbDetailedOrSummary = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbDetailedOrSummary.TemplateControl = this;
            this.cbDetailedOrSummary.ApplyStyleSheetSkin(this);
            this.cbDetailedOrSummary.ID = "cbDetailedOrSummary";
            this.cbDetailedOrSummary.UIPOPKey = "ReportAsDetailedOrSummary";
            // Without AutoPostBack, SelectedIndexChanged would wait for some other postback.
            this.cbDetailedOrSummary.AutoPostBack = true;
            // Values are the ReportType names the report reads; the captions come from DoAddManualLanguageResource.
            this.cbDetailedOrSummary.Items.Add(new global::System.Web.UI.WebControls.ListItem("Detailed", "Detailed"));
            this.cbDetailedOrSummary.Items.Add(new global::System.Web.UI.WebControls.ListItem("Summary", "Summary"));
            this.cbDetailedOrSummary.SelectedIndexChanged += new global::System.EventHandler(this.cbDetailedOrSummary_OnSelectedIndexChanged);
            @__parser.AddParsedSubObject(this.cbDetailedOrSummary);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr align=\"left\">\r\n            <td>\r\n                "));
            this.rclblShippingInfo = this.__BuildControlLabel("rclblShippingInfo", "ListShippingInfo");
            @__parser.AddParsedSubObject(this.rclblShippingInfo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            this.rccheckShippingInfo = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccheckShippingInfo.TemplateControl = this;
            this.rccheckShippingInfo.ApplyStyleSheetSkin(this);
            this.rccheckShippingInfo.ID = "rccheckShippingInfo";
            // Shipping info is off unless the user ticks it.
            this.rccheckShippingInfo.Checked = false;
            this.rccheckShippingInfo.UIPOPKey = "ListShippingInfo";
            @__parser.AddParsedSubObject(this.rccheckShippingInfo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlEmpty(System.Web.UI.Control __ctrl)
        {
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_b2b_reports_b2border_aspx __ctrl)
        {
            // The master is set before the content templates are added. Each cphCustom name must
            // match a placeholder in Filtering.master.
            __ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            __ctrl.Title = "Untitled Page";
            __ctrl.EnableEventValidation = false;
            // The culture is set before any template is registered.
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            // Placeholders 2 to 5 each get only a newline, so they render empty instead of showing
            // whatever the master puts in them.
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The order matters. The base set-up comes first, then the tree, then the shared
            // dependencies, then input validation.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_reports_b2border_aspx.__fileDependencies);
            // Request collections are validated when they are read, so this covers every read the
            // code-behind makes.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // This fixed value identifies the page type. Keep it as it is rather than deriving it
            // at run time.
            return 1507213944;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
