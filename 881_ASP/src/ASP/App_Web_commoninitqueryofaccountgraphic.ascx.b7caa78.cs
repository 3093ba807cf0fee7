/*
 * Builds the child controls of a user control that lays out a query form as an HTML table. Each
 * row holds a label, a lower bound and an upper bound, for a date range, a customer code range, a
 * group code range and five report code ranges, followed by a row with a criteria combo box.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per control in screen
 * order, stores each new control in an inherited field, and adds it between literal markup
 * fragments. Each builder first applies the page skin or user-control initialization, then sets ID
 * and a UIPOPKey string. The combo builder adds seven list items and wires SelectedIndexChanged to
 * comboDisplayCriteria_SelectedIndexChanged in the base class.
 */
using System;
using Dorlevel.WEB.UI;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Editors;
namespace ASP {
    /// <summary>
    /// Every control field this class fills, from rcLangBag to rccomboCriteria, belongs to
    /// NUserControls_NPTemelSet_B2B_Reports_CommonInitQueryOfAccountGraphic, and so does the
    /// combo's event handler: the code assigns and references them through this without declaring
    /// them here. The class's only state of its own is the static flag below.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx : NUserControls_NPTemelSet_B2B_Reports_CommonInitQueryOfAccountGraphic {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. It starts
        /// false, and the constructor switches it to true the first time any instance is built;
        /// after that the check in the constructor never passes again.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx() {
            // Sets the control's app-relative path to its .ascx file. ASP.NET uses this path when
            // it resolves relative URLs and similar references made from inside the control, so
            // the path must match where the markup lives.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/CommonInitQueryOfAccountGraphic.ascx";
            // The first-construction branch does nothing but set the flag.
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag extender and stores it in rcLangBag. Unlike the label and
        /// editor builders, it applies no skin and sets no UIPOPKey, only the ID.
        /// __BuildControlTree adds it as the very first child, ahead of any table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is assigned before any property is set, so it refers to the same instance
            // that the tree receives.
            this.rcLangBag = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the date row. It carries the key "DateLowerBound", the same key as
        /// dcDateLB, so the label shares a key with the lower-bound chooser instead of having one
        /// of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDate = @__ctrl;
            #line default
            #line hidden
            // ApplyStyleSheetSkin applies the page's style sheet theme to this control. Because it
            // runs before the assignments below, values set here (ID, UIPOPKey, and Width on other
            // controls) take precedence over the skin. Moving the call after those assignments
            // would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower end of the date range, placed in the middle cell of the first row next to
        /// dcDateUB.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcDateLB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dcDateLB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dcDateLB";
            @__ctrl.UIPOPKey = "DateLowerBound";
            // A 100% width makes the chooser fill its table cell, which the first row sizes at 33%
            // of the table width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper end of the date range. Its key "DateUpperBound" is the only key in the date row
        /// that differs from the label's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcDateUB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dcDateUB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dcDateUB";
            @__ctrl.UIPOPKey = "DateUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the customer code row. Like the date label, it carries the same key,
        /// "CustomerCodeLB", as the lower-bound control beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblCustCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCustCode = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCustCode";
            @__ctrl.UIPOPKey = "CustomerCodeLB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lower-bound customer code picker. This picker is itself a user control of
        /// type nusercontrols_nptemelset_b2b_reports_customercode_ascx rather than a plain editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__BuildControlCustomerCodeLB() {
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustomerCodeLB = @__ctrl;
            #line default
            #line hidden
            // This child is a user control created in code, so it uses InitializeAsUserControl
            // instead of ApplyStyleSheetSkin. The call ties the child to this page and runs its
            // own initialization, so its inner controls exist before ID and the properties below
            // are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustomerCodeLB";
            @__ctrl.UIPOPKey = "CustomerCodeLB";
            // Both customer code pickers set CodeAutoPostBack to true. The group code and report
            // code text editors set no postback property.
            @__ctrl.CodeAutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound customer code picker. It is built the same way as CustomerCodeLB, with ID
        /// and key "CustomerCodeUB".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__BuildControlCustomerCodeUB() {
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustomerCodeUB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustomerCodeUB";
            @__ctrl.UIPOPKey = "CustomerCodeUB";
            @__ctrl.CodeAutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the group code row. It shares "GroupCodeLowerBound" with rctxtGroupCodeLB.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGroupCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGroupCode = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGroupCode";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text lower bound for the group code. Unlike the date choosers and the combo box, it
        /// sets no width, so its size comes from the skin or the control's default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtGroupCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtGroupCodeLB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtGroupCodeLB";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text upper bound for the group code, keyed "GroupCodeUpperBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtGroupCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtGroupCodeUB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtGroupCodeUB";
            @__ctrl.UIPOPKey = "GroupCodeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Report code rows 1 to 5 repeat one pattern through rclblReportCode5. For each N, there
        /// is a label keyed CodeNLowerBound, a lower-bound text editor with that same key, and an
        /// upper-bound editor keyed CodeNUpperBound. Changing a row means changing its three
        /// builders and the matching cells in __BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblReportCode1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblReportCode1 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblReportCode1";
            @__ctrl.UIPOPKey = "Code1LowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound for report code 1; the label above shares its key "Code1LowerBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode1LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode1LB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode1LB";
            @__ctrl.UIPOPKey = "Code1LowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound for report code 1, with its own key "Code1UpperBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode1UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode1UB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode1UB";
            @__ctrl.UIPOPKey = "Code1UpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second report code row, using keys "Code2LowerBound" and "Code2UpperBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblReportCode2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblReportCode2 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblReportCode2";
            @__ctrl.UIPOPKey = "Code2LowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound for report code 2, sharing the label's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode2LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode2LB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode2LB";
            @__ctrl.UIPOPKey = "Code2LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode2UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode2UB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode2UB";
            @__ctrl.UIPOPKey = "Code2UpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third report code row, using keys "Code3LowerBound" and "Code3UpperBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblReportCode3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblReportCode3 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblReportCode3";
            @__ctrl.UIPOPKey = "Code3LowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound for report code 3, sharing the label's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode3LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode3LB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode3LB";
            @__ctrl.UIPOPKey = "Code3LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode3UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode3UB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode3UB";
            @__ctrl.UIPOPKey = "Code3UpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth report code row, using keys "Code4LowerBound" and "Code4UpperBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblReportCode4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblReportCode4 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblReportCode4";
            @__ctrl.UIPOPKey = "Code4LowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound for report code 4, sharing the label's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode4LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode4LB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode4LB";
            @__ctrl.UIPOPKey = "Code4LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode4UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode4UB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode4UB";
            @__ctrl.UIPOPKey = "Code4UpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth and last report code row; the criteria row follows it in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblReportCode5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblReportCode5 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblReportCode5";
            @__ctrl.UIPOPKey = "Code5LowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound for report code 5, sharing the label's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode5LB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode5LB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode5LB";
            @__ctrl.UIPOPKey = "Code5LowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtReportCode5UB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtReportCode5UB = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtReportCode5UB";
            @__ctrl.UIPOPKey = "Code5UpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the criteria row. It shares the key "Criteria" with rccomboCriteria.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDisplayCriteria() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDisplayCriteria = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDisplayCriteria";
            @__ctrl.UIPOPKey = "Criteria";
            return @__ctrl;
        }
        
        /// <summary>
        /// First combo item. Only Value is set, and a ListItem whose Text is unset returns its
        /// Value as Text, so the list shows "CARI_KOD" as written. Selected is true here and on no
        /// other item, which makes this entry the initial selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "CARI_KOD";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item, value "GRUP_KODU", not preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "GRUP_KODU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items __control5 to __control9 hold "RAPOR_KODU1" to "RAPOR_KODU5" in that order, one
        /// per report code row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "RAPOR_KODU1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "RAPOR_KODU2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "RAPOR_KODU3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "RAPOR_KODU4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            @__ctrl.Value = "RAPOR_KODU5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven items in a fixed order, which fixes their indexes. "CARI_KOD" is 0,
        /// "GRUP_KODU" is 1, and "RAPOR_KODU1" to "RAPOR_KODU5" are 2 to 6. For example, picking
        /// "RAPOR_KODU3" gives SelectedIndex 4. Reordering these calls changes the indexes and
        /// which item comes first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control4();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control5();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control6();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control7();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control8();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control9();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the criteria combo box. It is the only control in this form whose selection
        /// change is wired to a handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccomboCriteria() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccomboCriteria = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccomboCriteria";
            @__ctrl.UIPOPKey = "Criteria";
            // With AutoPostBack on, picking a new entry posts the page back. SelectedIndexChanged
            // is then raised during that postback and calls the base-class handler.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Fills Items with the seven criteria values from __BuildControl__control2, so the
            // combo starts with "CARI_KOD" selected.
            this.@__BuildControl__control2(@__ctrl.Items);
            // Subscribes comboDisplayCriteria_SelectedIndexChanged, which is declared outside this
            // class. Renaming or removing it there stops this line from compiling.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.comboDisplayCriteria_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the child controls in display order. Each step calls a builder, adds the
        /// control, then adds a LiteralControl holding the markup that closes its cell and opens
        /// the next one. The form therefore renders as a table of eight rows with three cells each:
        /// label, lower bound and upper bound. Only the first row sets widths (34%, 33%, 33%), and
        /// the criteria row leaves its third cell empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlrcLangBag();
            
            #line default
            #line hidden
            // AddParsedSubObject on a control appends the object to its Controls collection. The
            // add order below is therefore both the child order and the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the table, the first row and its first cell, sized to 34%.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr align=\"left\">\r\n        <td style=\"width: 34%\">\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControlrclblDate();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the label cell and opens the lower-bound cell of the date row at 33%.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"width: 33%\">\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl3 = this.@__BuildControldcDateLB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"width: 33%\">\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl4 = this.@__BuildControldcDateUB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            // Ends the date row and opens the customer code row; from here on, cells carry no
            // width.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControlrclblCustCode();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            // The two customer code pickers fill the second and third cells of their row.
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl6 = this.@__BuildControlCustomerCodeLB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl7 = this.@__BuildControlCustomerCodeUB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            // Ends the customer code row and opens the group code row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl8 = this.@__BuildControlrclblGroupCode();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl9 = this.@__BuildControlrctxtGroupCodeLB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl10 = this.@__BuildControlrctxtGroupCodeUB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            // Ends the group code row and opens the first report code row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl11 = this.@__BuildControlrclblReportCode1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl12 = this.@__BuildControlrctxtReportCode1LB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl13 = this.@__BuildControlrctxtReportCode1UB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl14 = this.@__BuildControlrclblReportCode2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl15 = this.@__BuildControlrctxtReportCode2LB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl16 = this.@__BuildControlrctxtReportCode2UB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl17 = this.@__BuildControlrclblReportCode3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl18 = this.@__BuildControlrctxtReportCode3LB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl19 = this.@__BuildControlrctxtReportCode3UB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl20 = this.@__BuildControlrclblReportCode4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl21 = this.@__BuildControlrctxtReportCode4LB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl22 = this.@__BuildControlrctxtReportCode4UB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl23 = this.@__BuildControlrclblReportCode5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl24 = this.@__BuildControlrctxtReportCode5LB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl25 = this.@__BuildControlrctxtReportCode5UB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl25);
            // Ends the fifth report code row and opens the criteria row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl26 = this.@__BuildControllblDisplayCriteria();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl27 = this.@__BuildControlrccomboCriteria();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl27);
            // Closes the combo's cell, emits an empty third cell, and closes the last row and the
            // table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the control tree. Every field filled
        /// by the builders is set once this method returns; any read of those fields before
        /// FrameworkInitialize has run finds them null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
