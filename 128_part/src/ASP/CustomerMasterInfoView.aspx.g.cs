namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Customer/CustomerMasterInfoView.aspx, built from its markup: the customer
    /// master grid over the DSCustomer data source in the basic master page's body.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_customermasterinfoview_aspx : global::NPTemelSet_Customer_CustomerMasterInfoView, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_customer_customermasterinfoview_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/CustomerMasterInfoView.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.CusMasterGrid = new global::Dorlevel.WEB.UI.Grid.RCGrid();
            this.CusMasterGrid.TemplateControl = this;
            this.CusMasterGrid.ApplyStyleSheetSkin(this);
            this.CusMasterGrid.ID = "CusMasterGrid";
            this.CusMasterGrid.DataSourceID = "DSCustomer";
            this.DSCustomer = new global::Dorlevel.WEB.UI.RCDataSource();
            this.DSCustomer.TemplateControl = this;
            this.DSCustomer.ID = "DSCustomer";
            this.DSCustomer.DMTypeName = "Dorlevel.DM.Core.Customer.CaSabitDM, RCBusiness";
            // The markup gives the operations by number (1, 2, 1, 1): the enums' values of those numbers.
            this.DSCustomer.AfterInsertOperation = global::Dorlevel.Database.AfterInsertOpr.GotoFirstRow;
            this.DSCustomer.PageSize = 10;
            this.DSCustomer.AfterDeleteOperation = global::Dorlevel.Database.AfterDeleteOpr.GotoLastRow;
            this.DSCustomer.AfterInitNavigation = global::Dorlevel.Database.DBNavigation.Last;
            this.DSCustomer.AfterUpdateOperation = global::Dorlevel.Database.AfterUpdateOpr.GotoFirstRow;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.CusMasterGrid);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.DSCustomer);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_customer_customermasterinfoview_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("bc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
