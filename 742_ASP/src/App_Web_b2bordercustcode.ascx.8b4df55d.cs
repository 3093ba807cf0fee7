/*
 * Embeds a customer-code picker and keeps its code in step with the bound data row and the hosting
 * B2B container page. The ASP subclass builds the control tree, creating the picker with a fixed
 * label width and its description shown. During form load the picker receives the pop key, the
 * read-only flag and two event handlers. Activation binding prepares the data source for the
 * container and then calls LoadUIData, which pushes the row's code into the picker. Picker change
 * events, and loads from the CARI_KODU field, also set the container page's CustomerCode.
 */
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System;
using System.Web;
using System.Security.Principal;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Runtime.CompilerServices;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using System.Xml.Serialization;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Data.SqlClient;
using Dorlevel.Core.Common;
using System.Data.SqlTypes;

namespace ASP {
    #line hidden
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx : NUserControls_NPTemelSet_B2B_Order_B2BOrderCustCode {
        
        static private bool __initialized;
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx";
            if ((ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx.__initialized == false)) {
                ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx.__initialized = true;
            }
        }
        
        [DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx __BuildControlCustCode() {
            ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx();
            // Assigned to the field before initialization, so the rest of the class can reach the
            // picker through CustCode.
            this.CustCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustCode";
            @__ctrl.LabelColumnWidth = "158px";
            @__ctrl.CustomerDescVisible = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx __ctrl) {
            ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlCustCode();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_b2bordercustcode_ascx_8b4df55d {
        /// <summary>
        /// The private constructor keeps the type from being created; only the static Create method
        /// produces control instances.
        /// </summary>
        private FastObjectFactory_app_web_b2bordercustcode_ascx_8b4df55d() {
        }
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx();
        }
    }
}

[BWFModuleAttribute(44)]
[BWFProgramAttribute(1)]
public class NUserControls_NPTemelSet_B2B_Order_B2BOrderCustCode : RCDataSourceUserControl<OrderUI, OrderPOPS> {
    
    protected ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx CustCode;
    
    private System.Boolean fReadOnly = false;
    
    private String fDataField;
    
    private String fPopKey;
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }
    
    public bool ReadOnly {
        get {
            return fReadOnly;
        }
        set {
            fReadOnly = value;
        }
    }
    
    /// <summary>
    /// DefaultValueAttribute is designer metadata only and does not set fPopKey, which stays null
    /// until assigned.
    /// </summary>
    [DefaultValueAttribute("CustomerCode")]
    [BrowsableAttribute(true)]
    public String UIPopKey {
        get {
            return fPopKey;
        }
        set {
            fPopKey = value;
        }
    }
    
    /// <summary>
    /// As with UIPopKey, the attribute does not initialize fDataField; the field must be set to a
    /// column name before LoadUIData runs.
    /// </summary>
    [DefaultValueAttribute("CARI_KODU")]
    [BrowsableAttribute(true)]
    public String DataField {
        get {
            return fDataField;
        }
        set {
            fDataField = value;
        }
    }
    
    public String CustomerCode {
        get {
            return CustCode.CustomerCode;
        }
    }

    protected override void DoAfterApplyPOPFunctions() {
        // The UI object is handed to the picker only after the base class has applied its
        // functions.
        base.DoAfterApplyPOPFunctions();
        this.CustCode.SetMainPOPS(UIObject);
    }
    
    public override System.Boolean GetIsReadOnly() {
        return fReadOnly;
    }
    
    protected override void DoDataBind() {
        base.DoDataBind();
    }
    
    private void CustCode_OnCustomerCodeChanged(String customerCode) {
        this.doSetContainerCustCode(customerCode);
    }
    
    protected void doSetContainerCustCode(String custCode) {
        // On any other host page the code is ignored.
        if ((Page is B2BContainerPage)) {
            (Page as B2BContainerPage).CustomerCode = custCode;
        }
    }
    
    public void LoadUIData() {
        this.ActiveDataSource.Navigate(DBNavigation.Current);
        // Reads row 0 of the table, so the table needs at least one row; the local name shadows
        // the CustCode field.
        String CustCode = this.ActiveDataSource.DataTable.Rows[0][this.fDataField].ToString();
        if (String.IsNullOrEmpty(CustCode)) {
            // An empty stored value leaves the picker's current code in place by reapplying it,
            // and that code is what may later reach the container.
            CustCode = this.CustCode.CustomerCode;
            this.CustCode.SetCustomerCode(CustCode);
        }
        else {
            this.CustCode.SetCustomerCode(CustCode);
        }
        // The container page is updated only for the CARI_KODU column; other fields load into the
        // picker alone.
        if (fDataField=="CARI_KODU") {
            this.doSetContainerCustCode(CustCode);
        }
    }
    
    protected override void DoFormLoad(System.Object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        this.CustCode.UIPOPKey = this.UIPopKey;
        // Both handlers are attached on every form load, so the picker can ask for the program id
        // and report changes.
        CustCode.OnProgramId += this.CustCode_OnProgramId;
        this.CustCode.OnCustomerCodeChanged += this.CustCode_OnCustomerCodeChanged;
        this.CustCode.ReadOnly = this.fReadOnly;
    }
    
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        // The data source is prepared for the container before LoadUIData reads from it.
        B2BWebHelper.PrepareDS(this.ActiveDataSource, Page as IB2BContainer);
        this.LoadUIData();
    }
    
    private void CustCode_OnProgramId(ProgramIdEventArgs args) {
        // Answers the picker's request with this control's own ProgramId.
        args.ProgramId = this.ProgramId;
    }
}
