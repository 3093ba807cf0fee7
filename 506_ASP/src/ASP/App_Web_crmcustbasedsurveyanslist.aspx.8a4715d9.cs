/*
 * Builds the control tree of a report page: a filter panel with nine rows of from/to text boxes,
 * and a second panel holding a survey-answer list user control, both placed into content
 * placeholders of the Filtering master page. The first constructed instance fills a static list of
 * files the page depends on. FrameworkInitialize then builds the tree, registers that shared list
 * and turns on request validation. Each filter row comes from three builder methods (label,
 * lower-bound box, upper-bound box), which Content1 calls between literal HTML fragments that open
 * and close the table cells.
 */
namespace ASP {
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page class extends the named base page type and also implements IHttpHandler, so the
    /// runtime can hand requests to it directly. Besides the two static fields below, its only
    /// state is the controls it writes into fields it does not declare here, so they come from the
    /// base type.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx : global::Dorlevel.WEB.WebForms.Core.NPTemelSet.CRM.Reports.NPTemelSet_CRM_Reports_CRMCustBasedSurveyAnsList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance. It stays false until the first constructor run has stored the
        /// dependency list, and later instances skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque object returned by GetWrappedFileDependencies for the 28 virtual paths below.
        /// FrameworkInitialize reads it on every request, and each instance's constructor runs
        /// before that, so the field is filled by then.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this constructor, like the other marked
        /// members, as non-user code and step over it by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because it is instance state; relative
            // paths used by this page resolve against this location.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CRMCustBasedSurveyAnsList.aspx";
            // Only the first instance enters this block. Every later one reuses the wrapped list
            // already held in the static field.
            if ((global::ASP.nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx.@__initialized == false)) {
                // The array size must equal the highest index plus one; indices run 0 to 27.
                // Adding a path means growing the array, or the extra assignment throws
                // IndexOutOfRangeException. The list holds the page markup and its code file, four
                // master pages with their code files, and nine user controls each with its code
                // file: 2 + 8 + 18 = 28.
                dependencies = new string[28];
                dependencies[0] = "~/NUserControls/NPTemelSet/CRM/CRMXBasedSurveyAnsList.ascx.cs";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[3] = "~/NPTemelSet/CRM/Reports/CRMCustBasedSurveyAnsList.aspx";
                dependencies[4] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[5] = "~/NMasterPages/Header.master";
                dependencies[6] = "~/NMasterPages/Filtering.master.cs";
                dependencies[7] = "~/NUserControls/footer.ascx.cs";
                dependencies[8] = "~/NUserControls/ShowMessage.ascx.cs";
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
                dependencies[19] = "~/NPTemelSet/CRM/Reports/CRMCustBasedSurveyAnsList.aspx.cs";
                dependencies[20] = "~/NUserControls/footer.ascx";
                dependencies[21] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[23] = "~/NUserControls/ImageHeader.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[25] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[26] = "~/NMasterPages/Main.master";
                dependencies[27] = "~/NUserControls/NPTemelSet/CRM/CRMXBasedSurveyAnsList.ascx";
                // Wraps the path array once. The wrapped object is what FrameworkInitialize passes
                // to AddWrappedFileDependencies on each request.
                global::ASP.nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after the list is stored, so the flag marks a finished setup.
                global::ASP.nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets a request run about 347 days
            // (30000000 / 86400 ≈ 347.2) before the runtime aborts it. It is set per instance,
            // outside the one-time block. ASP.NET enforces this timeout only when debug
            // compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblAccountCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblAccountCode = @__ctrl;
            // Marks this page as the control's template owner before the skin and properties are
            // applied.
            @__ctrl.TemplateControl = this;
	    // The page's style sheet theme is applied before ID and UIPOPKey are set, so those
	    // explicit values win over any skin values. Applying the skin after them could let the
	    // skin overwrite them.
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblAccountCode";
            @__ctrl.UIPOPKey = "AccountCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtAccountCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtAccountCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtAccountCodeLB";
            @__ctrl.UIPOPKey = "AccountCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtAccountCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtAccountCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtAccountCodeUB";
            @__ctrl.UIPOPKey = "AccountCodeUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblAccountName() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblAccountName = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblAccountName";
            @__ctrl.UIPOPKey = "AccountNameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtAccountNameLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtAccountNameLB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtAccountNameLB";
            @__ctrl.UIPOPKey = "AccountNameLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtAccountNameUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtAccountNameUB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtAccountNameUB";
            @__ctrl.UIPOPKey = "AccountNameUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblGroupCodeLowerBound() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblGroupCodeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblGroupCodeLowerBound";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtGroupCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGroupCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtGroupCodeLB";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtGroupCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtGroupCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtGroupCodeUB";
            @__ctrl.UIPOPKey = "GroupCodeUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProvince() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProvince = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblProvince";
            @__ctrl.UIPOPKey = "ProvinceLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtProvinceLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtProvinceLB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtProvinceLB";
            @__ctrl.UIPOPKey = "ProvinceLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtProvinceUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtProvinceUB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtProvinceUB";
            @__ctrl.UIPOPKey = "ProvinceUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDistrict() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDistrict = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblDistrict";
            @__ctrl.UIPOPKey = "DistrictLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtDistrictLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDistrictLB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtDistrictLB";
            @__ctrl.UIPOPKey = "DistrictLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtDistrictUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDistrictUB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtDistrictUB";
            @__ctrl.UIPOPKey = "DistrictUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCode1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCode1 = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblCode1";
            @__ctrl.UIPOPKey = "Code1LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode1LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode1LB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode1LB";
            @__ctrl.UIPOPKey = "Code1LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode1UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode1UB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode1UB";
            @__ctrl.UIPOPKey = "Code1UpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCode2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblCode2";
            @__ctrl.UIPOPKey = "Code2LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode2LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode2LB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode2LB";
            @__ctrl.UIPOPKey = "Code2LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode2UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode2UB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode2UB";
            @__ctrl.UIPOPKey = "Code2UpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCode3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCode3 = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblCode3";
            @__ctrl.UIPOPKey = "Code3LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode3LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode3LB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode3LB";
            @__ctrl.UIPOPKey = "Code3LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode3UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode3UB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode3UB";
            @__ctrl.UIPOPKey = "Code3UpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCode4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCode4 = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblCode4";
            @__ctrl.UIPOPKey = "Code4LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode4LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode4LB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode4LB";
            @__ctrl.UIPOPKey = "Code4LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode4UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode4UB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode4UB";
            @__ctrl.UIPOPKey = "Code4UpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCode5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCode5 = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "lblCode5";
            @__ctrl.UIPOPKey = "Code5LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode5LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode5LB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode5LB";
            @__ctrl.UIPOPKey = "Code5LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCode5UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCode5UB = @__ctrl;
            @__ctrl.TemplateControl = this;
	    @__ctrl.ApplyStyleSheetSkin(this.Page);
	    @__ctrl.ID = "txtCode5UB";
            @__ctrl.UIPOPKey = "Code5UpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // The container is reached through IParserAccessor so children are added the same way
            // parsed markup would add them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // One variable is reused for all literals, but each fragment is a new LiteralControl,
            // so earlier fragments remain in the container.
            System.Web.UI.LiteralControl @__ctrl1;
            // Opens the table and the first row's first cell. The contenttemplate tag inside the
            // string is plain text in a LiteralControl and goes to the output as is.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    <contenttemplate>\r\n        <table>\r\n            <tr>\r\n                <t" +
                    "d align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAccountCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtAccountCodeLB();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the second cell and opens the third, which holds the upper-bound box; every
            // row uses the same fragment here.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtAccountCodeUB();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the account-code row and opens the account-name row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControllblAccountName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtAccountNameLB();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl7;
            @__ctrl7 = this.@__BuildControltxtAccountNameUB();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the account-name row and opens the group-code row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl8;
            @__ctrl8 = this.@__BuildControllblGroupCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtGroupCodeLB();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtGroupCodeUB();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the group-code row and opens the province row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl11;
            @__ctrl11 = this.@__BuildControllblProvince();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtProvinceLB();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtProvinceUB();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Closes the province row and opens the district row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl14;
            @__ctrl14 = this.@__BuildControllblDistrict();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtDistrictLB();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtDistrictUB();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Closes the district row and opens the Code1 row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>                             \r\n            <tr>" +
                    "\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl17;
            @__ctrl17 = this.@__BuildControllblCode1();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtCode1LB();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl19;
            @__ctrl19 = this.@__BuildControltxtCode1UB();
            @__parser.AddParsedSubObject(@__ctrl19);
            // Closes the Code1 row and opens the Code2 row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr> \r\n            <tr>\r\n      " +
                    "          <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl20;
            @__ctrl20 = this.@__BuildControllblCode2();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl21;
            @__ctrl21 = this.@__BuildControltxtCode2LB();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl22;
            @__ctrl22 = this.@__BuildControltxtCode2UB();
            @__parser.AddParsedSubObject(@__ctrl22);
            // Closes the Code2 row and opens the Code3 row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n         " +
                    "       <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl23;
            @__ctrl23 = this.@__BuildControllblCode3();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtCode3LB();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl25;
            @__ctrl25 = this.@__BuildControltxtCode3UB();
            @__parser.AddParsedSubObject(@__ctrl25);
            // Closes the Code3 row and opens the Code4 row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n         " +
                    "       <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl26;
            @__ctrl26 = this.@__BuildControllblCode4();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl27;
            @__ctrl27 = this.@__BuildControltxtCode4LB();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl28;
            @__ctrl28 = this.@__BuildControltxtCode4UB();
            @__parser.AddParsedSubObject(@__ctrl28);
            // Closes the Code4 row and opens the Code5 row.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>            \r\n            <tr>" +
                    "\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl29;
            @__ctrl29 = this.@__BuildControllblCode5();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl30;
            @__ctrl30 = this.@__BuildControltxtCode5LB();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n             " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl31;
            @__ctrl31 = this.@__BuildControltxtCode5UB();
            @__parser.AddParsedSubObject(@__ctrl31);
            // Closes the last row, the table and the contenttemplate text opened by the first
            // fragment.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        " +
                    "</contenttemplate>\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx @__BuildControlCRMXBasedSurveyAnsList1() {
            nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx();
            this.CRMXBasedSurveyAnsList1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CRMXBasedSurveyAnsList1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Opens the table, row and cell that hold the user control.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n<contenttemplate>\r\n    <table>\r\n        <tr>\r\n            <td align=\"le" +
                    "ft\">\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            nusercontrols_nptemelset_crm_crmxbasedsurveyanslist_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlCRMXBasedSurveyAnsList1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the cell, row, table and the contenttemplate text opened above.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>   \r\n    </table>\r\n</contenttempla" +
                    "te>\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx @__ctrl) {
            // App-relative master page path. It is set during FrameworkInitialize, before PreInit
            // ends, which is within the window where ASP.NET accepts a MasterPageFile value.
            this.MasterPageFile = "~/NMasterPages/Filtering.master";
            this.Title = "Untitled Page";
            // Event validation is switched off for this page, so posted values and events are not
            // checked against the set registered while rendering.
            this.EnableEventValidation = false;
            // Culture is initialized before any content template is registered or any control is
            // built.
            this.InitializeCulture();
            // The placeholder IDs must match ContentPlaceHolder IDs in the master page; ASP.NET
            // throws an HttpException when a content ID has no matching placeholder. Each builder
            // wraps a template method as a delegate.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // The page's own top-level children are only this whitespace literal. Visible content
            // arrives through the two templates.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Adds the shared list of files as dependencies of the response, which output caching
            // uses to drop cached output when one of them changes.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_reports_crmcustbasedsurveyanslist_aspx.@__fileDependencies);
            // ValidateInput only flags the request collections. Form, QueryString and Cookies are
            // checked for dangerous markup when first read, and a match raises
            // HttpRequestValidationException at that read, not here.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1746221512;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
