namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx: it builds the
    /// next-value image button of its markup.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx : global::NUserControls_NPTemelSet_CRMNextIncrementalValue {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx";
            if ((ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx @__ctrl) {
            this.ImgNextValue = new global::System.Web.UI.WebControls.ImageButton();
            this.ImgNextValue.ApplyStyleSheetSkin(this.Page);
            this.ImgNextValue.ID = "ImgNextValue";
            this.ImgNextValue.ImageUrl = "~/NImages/NButtons/getSequential.gif";
            this.ImgNextValue.CausesValidation = false;
            this.ImgNextValue.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImgNextValue_Click);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.ImgNextValue);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
