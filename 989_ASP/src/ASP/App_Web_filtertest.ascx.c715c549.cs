/*
 * A user control that shows a two-view filter screen. The first view holds a search editor with a
 * Clear and a List button, and the second holds a customer selector. The derived class builds the
 * whole control tree in FrameworkInitialize. Each build method creates a child, stores it in the
 * matching protected field of the base class, and returns it to its parent. This lets the base
 * class's handlers and members reach the children once the tree exists.
 */
using Dorlevel.Database;
using System;
using System.CodeDom;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Util;

[Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(-1)]
public class __test__FilterTest : Dorlevel.WEB.UI.RCBusinessUserControl {
    
    protected ASP.nusercontrols_npcommon_searcheditor_ascx CustomerFilter;
    
    protected System.Web.UI.WebControls.Button btnClear;
    
    protected System.Web.UI.WebControls.Button btnList;
    
    protected System.Web.UI.WebControls.View viewFilter;
    
    protected ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx Customers;
    
    protected System.Web.UI.WebControls.View viewCustomer;
    
    protected System.Web.UI.WebControls.MultiView mvFilter;
    
    protected System.Web.Profile.DefaultProfile Profile {
        // Casts Context.Profile to DefaultProfile. The cast throws InvalidCastException if the
        // configured profile is of another type.
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        // Casts the request's application object to the global application class, so a different
        // application type makes the cast throw.
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
    }
    
    /// <summary>
    /// Reports the display condition as met unconditionally, with no check of user, request or
    /// state.
    /// </summary>
    protected override bool DoCheckDisplayCondition() {
        return true;
    }
    
    protected void btnList_Click(object sender, System.EventArgs e) {
        Dorlevel.Database.SQLQuery.SQLFilter _filter = this.CustomerFilter.GetSQLFilter();
    }
    
    protected void btnClear_Click(object sender, System.EventArgs e) {
    }
}
namespace ASP {
    using Dorlevel.Database;
    using System;
    using System.CodeDom;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Util;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___filtertest_ascx : global::__test__FilterTest {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___filtertest_ascx() {
            // Records the app-relative path of the markup file, which TemplateControl uses when
            // resolving relative URLs for this control.
            this.AppRelativeVirtualPath = "~/__test__/FilterTest.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_npcommon_searcheditor_ascx __BuildControlCustomerFilter() {
            ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_searcheditor_ascx();
            // The field is assigned before initialization, so base-class code that reads
            // CustomerFilter sees the same instance that goes into the tree.
            this.CustomerFilter = @__ctrl;
            // Runs the nested user control's own initialization against the hosting page, which
            // builds its inner controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustomerFilter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            // Applies the page theme's stylesheet skin first, so the ID, Text and handler set
            // afterwards are not overwritten by skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Temizle";
            // Routes a postback from this button to the base class's btnClear_Click handler.
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnList() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnList";
            @__ctrl.Text = "Liste";
            // Routes a postback from the List button to btnList_Click in the base class.
            @__ctrl.Click += new System.EventHandler(this.btnList_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlviewFilter() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewFilter = @__ctrl;
            @__ctrl.ID = "viewFilter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal whitespace keeps the markup's spacing. Children render in the order added
            // here: search editor, Clear button, then List button, each preceded by whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.nusercontrols_npcommon_searcheditor_ascx CustomerFilter1 = this.__BuildControlCustomerFilter();
            @__parser.AddParsedSubObject(CustomerFilter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Button btnClear1 = this.__BuildControlbtnClear();
            @__parser.AddParsedSubObject(btnClear1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Button btnList1 = this.__BuildControlbtnList();
            @__parser.AddParsedSubObject(btnList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx __BuildControlCustomers() {
            ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx();
            this.Customers = @__ctrl;
            // Like CustomerFilter, the customer selector is stored in its field before it is
            // initialized against the hosting page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Customers";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlviewCustomer() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewCustomer = @__ctrl;
            @__ctrl.ID = "viewCustomer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The customer selector is the only non-whitespace child of the second view.
            ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx Customers1 = this.__BuildControlCustomers();
            @__parser.AddParsedSubObject(Customers1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlmvFilter() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mvFilter = @__ctrl;
            @__ctrl.ID = "mvFilter";
            // Index 0 selects viewFilter, the first View added below, and index 1 would be
            // viewCustomer. The index is set while the MultiView has no views yet, and MultiView
            // keeps it until the views are added.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The order of these calls fixes the view indexes. Swapping them would make index 0
            // show the customer view instead.
            System.Web.UI.WebControls.View viewFilter1 = this.__BuildControlviewFilter();
            @__parser.AddParsedSubObject(viewFilter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.View viewCustomer1 = this.__BuildControlviewCustomer();
            @__parser.AddParsedSubObject(viewCustomer1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(__test___filtertest_ascx __ctrl) {
            System.Web.UI.WebControls.MultiView mvFilter1 = this.__BuildControlmvFilter();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(mvFilter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built once for this instance,
            // before any Init or Load processing reaches the children.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
