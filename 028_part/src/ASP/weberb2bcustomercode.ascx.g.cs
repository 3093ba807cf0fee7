namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Quataza/B2B/Controls/weberb2bcustomercode.ascx: it builds the customer
    /// code control of its markup (~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_weberb2bcustomercode_ascx : global::QuatazaB2BCustomerCode {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_weberb2bcustomercode_ascx() {
            base.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/weberb2bcustomercode.ascx";
            if ((ASP.customization_quataza_b2b_controls_weberb2bcustomercode_ascx.@__initialized == false)) {
                ASP.customization_quataza_b2b_controls_weberb2bcustomercode_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customization_quataza_b2b_controls_weberb2bcustomercode_ascx @__ctrl) {
            this.CustCode = new global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustCode.InitializeAsUserControl(this.Page);
            this.CustCode.ID = "CustCode";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CustCode);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
