/*
 * Builds the fixed control tree of the account contact list user control: a hidden field for the
 * account code, then a full-width panel inside a single-cell HTML table. FrameworkInitialize runs
 * the base initialization first and then __BuildControlTree. __BuildControlTree calls the two
 * builder methods and adds their controls, in order, between literal HTML fragments. Each builder
 * also stores its control in the matching protected field of the base class, so base class code
 * can use hfAccountCode and AccountContactListGrid once the tree exists.
 */
namespace ASP {
    using ASP;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_accountcontactlist_ascx : global::NUserControls_NPTemelSet_Customer_AccountContactList {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_accountcontactlist_ascx() {
            // The path is relative to the application root (~) and names the .ascx file this
            // control instance stands for.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccountContactList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_customer_accountcontactlist_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_customer_accountcontactlist_ascx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhfAccountCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Setting the field here lets CurrentAccountCode in the base class read and write this
            // control's Value.
            this.hfAccountCode = @__ctrl;
            @__ctrl.ID = "hfAccountCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlAccountContactListGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.AccountContactListGrid = @__ctrl;
            // The page's skin is applied before ID and Width are set, so these explicit values win
            // over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountContactListGrid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literal becomes the panel's first child, so anything added later
            // through GetGridParentControl's collection comes after it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_accountcontactlist_ascx __ctrl) {
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            System.Web.UI.WebControls.Panel @__ctrl4;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__ctrl3 = this.__BuildControlhfAccountCode();
            // The hidden field is added before any literal, so it renders ahead of the table.
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td>\r\n            "));
            @__ctrl4 = this.__BuildControlAccountContactListGrid();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the children are then added here, before Init, so
            // they exist for the rest of the page lifecycle.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
