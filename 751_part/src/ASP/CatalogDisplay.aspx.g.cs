namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2B/LookUpCatalog/CatalogDisplay.aspx (the catalog window opener's page), built
    /// from its markup: the search editor, the search button, and the update panel with the paged look-up grid that
    /// the button's click refreshes. The search editor's DataSourceType="DataSource" names no member of its enum and is
    /// left out.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_lookupcatalog_catalogdisplay_aspx : global::NPTemelSet_B2B_LookUpCatalog_CatalogDisplay, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_lookupcatalog_catalogdisplay_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/LookUpCatalog/CatalogDisplay.aspx";
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
        }

        private void __BuildControlGridArea(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.gridLookUp = new global::System.Web.UI.WebControls.GridView();
            this.gridLookUp.TemplateControl = this;
            this.gridLookUp.ApplyStyleSheetSkin(this);
            this.gridLookUp.ID = "gridLookUp";
            this.gridLookUp.AllowPaging = true;
            this.gridLookUp.EnableSortingAndPagingCallbacks = true;
            this.gridLookUp.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.gridLookUp.PageIndexChanging += new global::System.Web.UI.WebControls.GridViewPageEventHandler(this.gridLookUp_PageIndexChanging);
            @__parser.AddParsedSubObject(__L("\r\n                        <table style=\"border: 1px; border-style: solid; border-color: #eeeeee\" width=\"100%\">\r\n"
                + "                            <tr>\r\n                                <td>\r\n                                    "));
            @__parser.AddParsedSubObject(this.gridLookUp);
            @__parser.AddParsedSubObject(__L("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__search = new global::ASP.nusercontrols_npcommon_searcheditor_ascx();
            this.searchCtrl = @__search;
            @__search.InitializeAsUserControl(this.Page);
            @__search.ID = "searchCtrl";

            this.ImgbtnSearch = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgbtnSearch.TemplateControl = this;
            this.ImgbtnSearch.ApplyStyleSheetSkin(this);
            this.ImgbtnSearch.ID = "ImgbtnSearch";
            this.ImgbtnSearch.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.ImgbtnSearch.CustomImageURL = "~/NImages/NButtons/search.png";
            this.ImgbtnSearch.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgbtnSearch_Click);

            this.pnlButtonArea = new global::System.Web.UI.WebControls.Panel();
            this.pnlButtonArea.TemplateControl = this;
            this.pnlButtonArea.ApplyStyleSheetSkin(this);
            this.pnlButtonArea.ID = "pnlButtonArea";
            global::System.Web.UI.IParserAccessor @__panel = ((global::System.Web.UI.IParserAccessor)(this.pnlButtonArea));
            @__panel.AddParsedSubObject(__L("\r\n                    <table style=\"border: 1px; border-style: solid; border-color: #eeeeee\" width=\"100%\">\r\n"
                + "                        <tr align=\"right\">\r\n                            <td align=\"right\">\r\n                                "));
            @__panel.AddParsedSubObject(this.ImgbtnSearch);
            @__panel.AddParsedSubObject(__L("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));

            this.pnlGridArea = new global::System.Web.UI.UpdatePanel();
            this.pnlGridArea.TemplateControl = this;
            this.pnlGridArea.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlGridArea));
            this.pnlGridArea.ID = "pnlGridArea";
            this.pnlGridArea.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            global::System.Web.UI.AsyncPostBackTrigger @__trigger = new global::System.Web.UI.AsyncPostBackTrigger();
            @__trigger.ControlID = "ImgbtnSearch";
            @__trigger.EventName = "Click";
            this.pnlGridArea.Triggers.Add(@__trigger);

            @__parser.AddParsedSubObject(__L("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(@__search);
            @__parser.AddParsedSubObject(__L("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.pnlButtonArea);
            @__parser.AddParsedSubObject(__L("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.pnlGridArea);
            @__parser.AddParsedSubObject(__L("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    \r\n"));
        }

        private void __BuildControlTree(nptemelset_b2b_lookupcatalog_catalogdisplay_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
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
