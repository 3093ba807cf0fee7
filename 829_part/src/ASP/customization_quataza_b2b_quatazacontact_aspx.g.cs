namespace ASP
{
    /// <summary>
    /// Compiled page for ~/Customization/Quataza/B2B/QuatazaContact.aspx, built from its markup: on the Quataza B2B
    /// header master, the container panel whose update panel holds the four contact tabs (customer support, factory
    /// addresses, customer accounts, marketing).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazacontact_aspx : global::QuatazaContact, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazacontact_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaContact.aspx";
        }

        /// <summary>
        /// The stand-in tab panel has no HeaderText: the markup's header text is its header template.
        /// </summary>
        private global::AjaxControlToolkit.TabPanel __BuildTab(string id, string headerText, string content)
        {
            global::AjaxControlToolkit.TabPanel @__tab = new global::AjaxControlToolkit.TabPanel();
            @__tab.ApplyStyleSheetSkin(this.Page);
            @__tab.ID = id;
            @__tab.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(delegate(global::System.Web.UI.Control @__ctrl)
            {
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(headerText));
            });
            @__tab.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(delegate(global::System.Web.UI.Control @__ctrl)
            {
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(content));
            });
            return @__tab;
        }

        private void __BuildControlUpdateContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            const string @__emptyTable = "\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ";
            this.tabCont = new global::AjaxControlToolkit.TabContainer();
            this.tabCont.ApplyStyleSheetSkin(this.Page);
            this.tabCont.ID = "tabCont";
            this.tabPan1 = this.__BuildTab("tabPan1", "<b>Müşteri Destek</b>", "\r\n\r\n                                    ");
            this.tabPan2 = this.__BuildTab("tabPan2", "<b>Fabrika Adresleri</b>", @__emptyTable);
            this.tabPan3 = this.__BuildTab("tabPan3", "<b>Müşteri Hesapları</b>", @__emptyTable);
            this.tabPan4 = this.__BuildTab("tabPan4", "<b>Pazarlama</b>", "\r\n                                        \r\n                                    ");
            global::System.Web.UI.IParserAccessor @__tabs = ((global::System.Web.UI.IParserAccessor)(this.tabCont));
            @__tabs.AddParsedSubObject(this.tabPan1);
            @__tabs.AddParsedSubObject(this.tabPan2);
            @__tabs.AddParsedSubObject(this.tabPan3);
            @__tabs.AddParsedSubObject(this.tabPan4);
            @__parser.AddParsedSubObject(this.tabCont);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }

        private void __BuildControlAnnMain(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table width=\"100%\">\r\n        \r\n        <tr>\r\n            <td>\r\n                "));
            this.upAnnMain = new global::System.Web.UI.UpdatePanel();
            this.upAnnMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlUpdateContent));
            this.upAnnMain.ID = "upAnnMain";
            this.upAnnMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upAnnMain.ChildrenAsTriggers = true;
            this.pnlContainer = new global::System.Web.UI.WebControls.Panel();
            this.pnlContainer.ApplyStyleSheetSkin(this.Page);
            this.pnlContainer.ID = "pnlContainer";
            this.pnlContainer.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.pnlContainer.Height = global::System.Web.UI.WebControls.Unit.Percentage(100);
            ((global::System.Web.UI.IParserAccessor)(this.pnlContainer)).AddParsedSubObject(this.upAnnMain);
            @__parser.AddParsedSubObject(this.pnlContainer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        private void __BuildControlTree(customization_quataza_b2b_quatazacontact_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("bc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlAnnMain)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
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
