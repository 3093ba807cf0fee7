/*
 * Builds the control tree of the CrmSales report page at request time: this subclass of the
 * code-behind page class wires up a master page, one content template and the seven controls that
 * the code-behind declares as protected fields. The first instance ever constructed loads the
 * page's string resource and a wrapped list of 26 file dependencies into static fields, and all
 * later instances reuse them. FrameworkInitialize then points the page at that resource, builds
 * the tree, registers the dependencies and turns on request validation, in that order. Controls
 * inside the content template and the UpdatePanel exist only once those templates are
 * instantiated, and each builder stores its control in the matching base-class field as it goes.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Compilation;
    using Dorlevel.WEB.UI;
    using NC = Dorlevel.Core;
    using ST = System.Text;
    using ND = Dorlevel.Data;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.WebForms.Core.CRM.Common;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmsales_aspx : global::NPTemelSet_CRM_Reports_CrmSales, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the static resource and dependency fields are filled, and is shared by
        /// every instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read on first construction; CreateResourceBasedLiteralControl
        /// takes literal markup out of it only after FrameworkInitialize has set it as the page's
        /// resource pointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the 26 dependency paths, which is passed to
        /// AddWrappedFileDependencies in every FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmsales_aspx() {
            string[] dependencies;
            // Set on every construction, outside the one-time static block below.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CrmSales.aspx";
            // Once the flag is true, later constructions skip this block and reuse the cached
            // static objects.
            if ((global::ASP.nptemelset_crm_reports_crmsales_aspx.@__initialized == false)) {
                global::ASP.nptemelset_crm_reports_crmsales_aspx.@__stringResource = this.ReadStringResource();
                // The array size must match the 26 indices filled below: the page, its master
                // pages and the user controls, each listed with its code file where one exists.
                dependencies = new string[26];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NPTemelSet/CRM/Reports/CrmSales.aspx";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NPTemelSet/CRM/Reports/CrmSales.aspx.cs";
                dependencies[5] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[6] = "~/NMasterPages/Header.master";
                dependencies[7] = "~/NMasterPages/Filtering.master.cs";
                dependencies[8] = "~/NUserControls/footer.ascx.cs";
                dependencies[9] = "~/NMasterPages/Basic.master.cs";
                dependencies[10] = "~/NMasterPages/Main.master.cs";
                dependencies[11] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[12] = "~/NMasterPages/Header.master.cs";
                dependencies[13] = "~/NUserControls/ShowMessage.ascx";
                dependencies[14] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[15] = "~/NMasterPages/Filtering.master";
                dependencies[16] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[17] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[18] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[19] = "~/NUserControls/footer.ascx";
                dependencies[20] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NUserControls/ShowMessage.ascx.cs";
                global::ASP.nptemelset_crm_reports_crmsales_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_reports_crmsales_aspx.@__initialized = true;
            }
            // Set on every instance, outside the one-time block, so each page object sets the
            // script timeout again.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclDateInterval() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclDateInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID, UIPOPKey and Text are set, so these explicit values
            // win over anything the skin assigns.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclDateInterval";
            // Uses the same UIPOPKey value as dteBeginDate.
            @__ctrl.UIPOPKey = "DateLowerBound";
            @__ctrl.Text = "Tarih aral\u0131\u011f\u0131";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldteBeginDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteBeginDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dteBeginDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldteEndDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dteEndDate";
            @__ctrl.UIPOPKey = "DateUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclUserIDs() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclUserIDs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclUserIDs";
            @__ctrl.UIPOPKey = "UserIDs";
            @__ctrl.Text = "User Interval";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__BuildControlrchlist() {
            Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCHierarchicalUserList();
            this.rchlist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rchlist";
            @__ctrl.UIPOPKey = "UserIDs";
            @__ctrl.CssClass = "WebPanelMain";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__ctrl1 = this.@__BuildControlrchlist();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupUserIds() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upUserIds = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upUserIds";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblVal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVal";
            @__ctrl.Text = "En az bir kullan\u0131c\u0131 se\u00E7ilmesi gerekmektedir!";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The opening markup comes from the string resource at offset 0 with length 258, so
            // this step depends on SetStringResourcePointer having run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 258, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclDateInterval();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\" style=\"width: 100px\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2 = this.@__BuildControldteBeginDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl3 = this.@__BuildControldteEndDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td></td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\" valign=\"top\" style=\"width: 150px\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControlrclUserIDs();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td valign=\"top\" style=\"overflow: hidden;\"\r\n                colspan=\"2\">\r\n                "));
            System.Web.UI.UpdatePanel @__ctrl5 = this.@__BuildControlupUserIds();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td valign=\"top\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl6 = this.@__BuildControllblVal();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_crm_reports_crmsales_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            // With event validation off, postback and callback arguments are not checked against
            // the values the page rendered.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nptemelset_crm_reports_crmsales_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_reports_crmsales_aspx.@__fileDependencies);
            // Turns on request validation for the Form, QueryString and Cookies collections; it
            // takes effect when those collections are read later.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant for this page type; nothing is computed at run time.
            return 1672005294;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    /// <summary>
    /// Holds a static method that returns a new page instance; the private constructor stops the
    /// holder itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_crmsales_aspx_8a4715d9 {
        
        private FastObjectFactory_app_web_crmsales_aspx_8a4715d9() {
        }

        private static System.Object Create_ASP_nptemelset_crm_reports_crmsales_aspx() {
            return new ASP.nptemelset_crm_reports_crmsales_aspx();
        }
    }
}

#pragma warning restore 1591
