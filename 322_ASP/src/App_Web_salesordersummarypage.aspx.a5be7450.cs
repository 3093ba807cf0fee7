/*
 * Serves a sales-order summary page: the page class ties itself to the sales-order invoice type,
 * adds three parameter keys to the base list and embeds a summary user control. When handed a
 * hashtable holding the summary code key, it tells that control to load its data from that value.
 * A derived handler class sets the page's virtual path and records the files it depends on once,
 * behind a static flag. It then builds the control tree: master page, culture, and an "mc" content
 * template holding the summary control. A small factory creates handler instances.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;


[global::Dorlevel.WEB.UI.BWFModuleAttribute(1)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
public class SalesOrderSummaryPage : InvoiceContainerPage, IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition {
    
    /// <summary>
    /// Set by __BuildControlsumInfo when the "mc" template is built, so Consume relies on that
    /// having happened before it runs.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_invoice_salesordersummary_ascx sumInfo;
    
    /// <summary>
    /// Casts the context profile, so a profile of any other type throws InvalidCastException here.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(base.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(base.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Tells the invoice base page that this page works on sales orders.
    /// </summary>
    protected override InvoiceUseType GetDocumentType() {
        return InvoiceUseType.iutSaleOrder;
    }
    
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
    }
    
    /// <summary>
    /// Base keys are added first, so these three always follow them in the list.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list) {
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
        list.Add("SalesInvIntegrated");
    }
    
    /// <summary>
    /// Deliberately registers nothing beyond what the base class does.
    /// </summary>
    public override void SetInterfaces() {
    }
    
    /// <summary>
    /// Loads only when both the table and its summary-code entry are assigned; the entry is passed
    /// as text, so an integer 42 reaches the control as "42".
    /// </summary>
    public void Consume(Hashtable ht) {
        if ((RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[Invoice.SALES_ORDER_SUMMARY_CODE]))) {
            this.sumInfo.LoadUIData(ht[Invoice.SALES_ORDER_SUMMARY_CODE].ToString());
        }
    }
    
    /// <summary>
    /// The only key this page consumes; a new one-element array is returned on each read.
    /// </summary>
    public string[] Keys {
        get {
            return new string[] {
                    Invoice.SALES_ORDER_SUMMARY_CODE};
        }
    }
}

namespace ASP {
    using System;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.WebForms.Core.Invoice.Common;
    using System.Web;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_invoice_salesordersummarypage_aspx : global::SalesOrderSummaryPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once and reused by FrameworkInitialize for every
        /// instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_invoice_salesordersummarypage_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NPTemelSet/Invoice/SalesOrderSummaryPage.aspx";
            // Only the first construction builds the list; later instances reuse the stored one.
            if ((global::ASP.nptemelset_invoice_salesordersummarypage_aspx.@__initialized == false)) {
                // Twenty-two paths: the two master pages and their code, the page itself, and each
                // embedded user control with its code file.
                dependencies = new string[22];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/NPCommon/QuickInputEditor.ascx";
                dependencies[3] = "~/NUserControls/NPTemelSet/Invoice/SalesOrderSummary.ascx.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/Invoice/SalesOrderSummary.ascx";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NMasterPages/Header.master.cs";
                dependencies[9] = "~/NPTemelSet/Invoice/SalesOrderSummaryPage.aspx.cs";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[11] = "~/NUserControls/footer.ascx";
                dependencies[12] = "~/NMasterPages/Header.master";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[14] = "~/NUserControls/NPCommon/QuickInputEditor.ascx.cs";
                dependencies[15] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[16] = "~/NPTemelSet/Invoice/SalesOrderSummaryPage.aspx";
                dependencies[17] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[18] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[19] = "~/NMasterPages/Basic.master.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx";
                dependencies[21] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.nptemelset_invoice_salesordersummarypage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_invoice_salesordersummarypage_aspx.@__initialized = true;
            }
            ((global::System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Stores the new control in sumInfo before initializing it against this page, so the field
        /// is ready as soon as the template is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_invoice_salesordersummary_ascx @__BuildControlsumInfo() {
            global::ASP.nusercontrols_nptemelset_invoice_salesordersummary_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_invoice_salesordersummary_ascx();
            this.sumInfo = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((global::System.Web.UI.Page)(this)));
            // The ID lets the control be found by that name in the naming container.
            @__ctrl.ID = "sumInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "mc" template in order: a whitespace literal, the summary control, then a
        /// trailing whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.nusercontrols_nptemelset_invoice_salesordersummary_ascx @__ctrl1 = this.@__BuildControlsumInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page, title and disabled event validation before any content is added,
        /// then registers the "mc" template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_invoice_salesordersummarypage_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/NMasterPages/Main.master";
            ((global::System.Web.UI.Page)(@__ctrl)).Title = "Untitled Page";
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            // Culture is set up before the template is registered, so content built later uses it.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc1)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters: the tree is built first, the stored dependencies are attached next, and
        /// request input validation is turned on last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_invoice_salesordersummarypage_aspx.@__fileDependencies);
            ((global::System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        /// <summary>
        /// A fixed value identifying this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -767438637;
        }
        
        /// <summary>
        /// Adds nothing; the base page runs the whole request lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.WebForms.Core.Invoice.Common;
    using System.Web;
    
    
    /// <summary>
    /// The private constructor stops instances, so only the static method is used, and it returns a
    /// fresh handler on each call.
    /// </summary>
    internal class @__FastObjectFactory_app_web_salesordersummarypage_aspx_a5be7450 {
        private @__FastObjectFactory_app_web_salesordersummarypage_aspx_a5be7450() {
        }
        
        private static object Create_ASP_nptemelset_invoice_salesordersummarypage_aspx() {
            return new ASP.nptemelset_invoice_salesordersummarypage_aspx();
        }
    }
    
}
