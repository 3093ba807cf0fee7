#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMDelegateComplaintList.ascx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmdelegatecomplaintlist_ascx : global::NUserControls_NPTemelSet_CRM_CRMViewDelegateComplaints {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmdelegatecomplaintlist_ascx() {
            // Relative URLs inside this control resolve against this path, not the hosting page's
            // folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMDelegateComplaintList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCActComplaintRdg() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCActComplaintRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the properties below, so the explicit values set after it
            // win over the page's stylesheet theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCActComplaintRdg";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Each change of choice posts back and raises SelectedIndexChanged; inside the update
            // panel u this runs as a partial postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The item order is the order of DelegateStatus: A (actual), K (past), empty (all).
            global::System.Web.UI.WebControls.ListItem @__item;
            @__item = new global::System.Web.UI.WebControls.ListItem();
            @__item.Value = "A";
            // The first item starts selected, so the first render shows that choice without any
            // postback.
            @__item.Selected = true;
            @__ctrl.Items.Add(@__item);
            @__item = new global::System.Web.UI.WebControls.ListItem();
            @__item.Value = "K";
            @__ctrl.Items.Add(@__item);
            @__item = new global::System.Web.UI.WebControls.ListItem();
            @__item.Value = "";
            @__ctrl.Items.Add(@__item);
            // The handler is attached after the items are built, so the initial selection raises
            // no event; IndexChanged runs only on a user change.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.IndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The cell is kept in a field so code outside this markup can reach the second table
            // row.
            this.GridColumn = @__ctrl;
            @__ctrl.ID = "GridColumn";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%; height: 100%\">\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlRCActComplaintRdg());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlGridColumn());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is only a builder here, so RCActComplaintRdg and GridColumn stay null
            // until u instantiates it, not when u is created.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmdelegatecomplaintlist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlRcLangBagExtender());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlu());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built; the language bag is added ahead
            // of u, matching the markup order.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
