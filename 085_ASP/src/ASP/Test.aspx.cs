/*
 * Builds the CRM test page's control tree and keeps its file dependencies. The page uses
 * Main.master and fills its "mc" content region with a one-cell table. That table holds an
 * RCDPartManager whose part list carries a single RCDPartASCX loading ChangePassword.ascx, which
 * is also the manager's active part. Builder calls nest from the outside in: the tree builder
 * registers the content template, and that template later builds the manager, then its part list,
 * then the part. The first instance wraps a shared static list of 40 paths, and
 * FrameworkInitialize attaches it to every instance after building the tree.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.Routing;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Packages;
    using Dorlevel.Security;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.WebForms;
    using Dorlevel.WEB.UI.Common;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_test_aspx : global::NPTemelSet_CRM_Test, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time dependency setup in the constructor; once true, later instances
        /// reuse the stored list instead of rebuilding it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped result of GetWrappedFileDependencies, shared by all instances;
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on each request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Creates the only part and assigns it to the DPChangePass field from the code-behind
        /// class so page code can reach it; its ID must equal the manager's ActiveDPartID for it to
        /// be the active part.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPChangePass() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPChangePass = @__ctrl;
            @__ctrl.ID = "DPChangePass";
            @__ctrl.Caption = "Complaint Operations";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/ChangePassword.ascx";
            return @__ctrl;
        }

        /// <summary>
        /// Children are added in call order, so the part sits between two whitespace literals
        /// inside the MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                            "));
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.@__BuildControlDPChangePass();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                            \r\n                            \r\n                            \r\n                            \r\n                            \r\n                            \r\n                        "));
        }

        /// <summary>
        /// Assigns the RCDPartManager1 field and applies the page's stylesheet skin before setting
        /// ID and ActiveDPartID; the part list is filled last, with the part whose ID matches
        /// "DPChangePass".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlRCDPartManager1() {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.RCDPartManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RCDPartManager1";
            @__ctrl.ActiveDPartID = "DPChangePass";
            this.@__BuildControl__control2(@__ctrl.DPartList);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the master page instantiates the "mc" template, not during __BuildControlTree;
        /// it wraps the manager in a div and table markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl1 = this.@__BuildControlRCDPartManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n"));
        }

        /// <summary>
        /// MasterPageFile is set here, ahead of PreInit, because ASP.NET rejects changes to it
        /// after PreInit. InitializeCulture runs before the content template is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.nptemelset_crm_test_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Only registers a builder under the key "mc"; __BuildControlContent1 and the nested
            // builders run when the master page fills its matching placeholder.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the app-relative path on every instance. Only the first instance fills the 40 paths
        /// (page, master and user-control markup plus their .cs files) and wraps them into the
        /// static field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_crm_test_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Test.aspx";
            if ((ASP.nptemelset_crm_test_aspx.@__initialized == false)) {
                dependencies = new string[40];
                dependencies[0] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivity.ascx.cs";
                dependencies[3] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintDelegation.ascx.cs";
                dependencies[5] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[6] = "~/NUserControls/NPTemelSet/CRM/CrmComplaintTracingWithStok.ascx";
                dependencies[7] = "~/NPTemelSet/CRM/Test.aspx.cs";
                dependencies[8] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/CRM/CRMCloseComplaint.ascx.cs";
                dependencies[10] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityCustomFields.ascx.cs";
                dependencies[11] = "~/NPTemelSet/CRM/Test.aspx";
                dependencies[12] = "~/NMasterPages/Header.master.cs";
                dependencies[13] = "~/NUserControls/footer.ascx.cs";
                dependencies[14] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOriantation.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityCustomFields.ascx";
                dependencies[17] = "~/NUserControls/NPTemelSet/CRM/ComplaintCustomerCodeChange.ascx";
                dependencies[18] = "~/NMasterPages/Basic.master.cs";
                dependencies[19] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivity.ascx";
                dependencies[20] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintCustomFields.ascx";
                dependencies[21] = "~/NMasterPages/Basic.master";
                dependencies[22] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintCustomFields.ascx.cs";
                dependencies[23] = "~/NUserControls/footer.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[25] = "~/NUserControls/ImageHeader.ascx";
                dependencies[26] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintDelegation.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOperation.ascx.cs";
                dependencies[28] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[29] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOriantation.ascx.cs";
                dependencies[30] = "~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx";
                dependencies[31] = "~/NUserControls/NPTemelSet/CRM/ComplaintCustomerCodeChange.ascx.cs";
                dependencies[32] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[33] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOperation.ascx";
                dependencies[34] = "~/NUserControls/NPTemelSet/CRM/CRMCloseComplaint.ascx";
                dependencies[35] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityView.ascx";
                dependencies[36] = "~/NUserControls/NPTemelSet/CRM/CrmComplaintTracingWithStok.ascx.cs";
                dependencies[37] = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityView.ascx.cs";
                dependencies[38] = "~/NMasterPages/Main.master.cs";
                dependencies[39] = "~/NMasterPages/Main.master";
                ASP.nptemelset_crm_test_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.nptemelset_crm_test_aspx.@__initialized = true;
            }
            // Runs on every construction, so each request resets the server script timeout to this
            // value.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Order matters: base setup first, then the control tree, then the shared dependencies,
        /// then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.nptemelset_crm_test_aspx.@__fileDependencies);
            // Marks Form, QueryString and Cookies for validation, which then happens when those
            // collections are first read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns the same fixed value for every instance; ASP.NET uses the page's type hash when
        /// checking view state, so changing it invalidates view state already posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1648114355;
        }

        /// <summary>
        /// Hands the request unchanged to the base Page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
