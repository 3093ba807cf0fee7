/*
 * Builds the control tree for the trial-balance report options page each time the page object is
 * created. The constructor records the page's virtual path and, once per application domain, a
 * list of the markup and code files the page depends on. FrameworkInitialize then sets the master
 * page, registers five content templates, attaches that file list and validates the request. The
 * templates are delegates over private builder methods. The main template lays out three captioned
 * option groups, and each group's inner table is itself a deferred template. The builders nest
 * strictly from table to row collection to row to cell to a single label or editor, and each named
 * control is stored in an inherited field only when its builder actually runs.
 */
namespace ASP {
    using System.Web;
    using System.ComponentModel;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Web.Profile;
    using System.Web.DynamicData;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// Request handler for the TrialBalance.aspx virtual path. It inherits from the report page
    /// class, which must declare every field assigned below, since none of them is declared here.
    /// This class only builds the declared markup into controls. Because it implements
    /// IHttpHandler, ASP.NET can send requests straight to ProcessRequest, which forwards to the
    /// base Page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_reports_trialbalance_aspx : NPTemelSet_Accounting_Reports_TrialBalance, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. It starts false and is
        /// set true once the dependency list has been stored. After that, later constructors skip
        /// the list-building block entirely and reuse the stored result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the 28 dependency paths. GetWrappedFileDependencies produces
        /// it in the first constructor, and AddWrappedFileDependencies in FrameworkInitialize hands
        /// it to every later instance. Its type is object because only those two calls read or
        /// write it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every page instance, so once for each request that reaches this page. The
        /// app-relative path and the script timeout are set on every instance. The dependency array
        /// is built only while the static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_reports_trialbalance_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/Reports/TrialBalance.aspx";
            // The list is built only on the first construction. The array has exactly 28 slots,
            // indexes 0 to 27, and each one is assigned below. Adding a dependency means raising
            // the size too, because writing to index 28 of a 28-slot array throws
            // IndexOutOfRangeException.
            if ((nptemelset_accounting_reports_trialbalance_aspx.@__initialized == false)) {
                string[] fileList = new string[28];
                // Entries pair markup files with their code files, for example Main.master at
                // index 0 and Main.master.cs at index 9, and Header.master at 5 with
                // Header.master.cs at 11. All paths start with "~/", so they are relative to the
                // application root rather than to this page's folder.
                fileList[0] = "~/NMasterPages/Main.master";
                fileList[1] = "~/NUserControls/NPTemelSet/Accounting/Reports/Common/AccountingFilter.ascx";
                fileList[2] = "~/NMasterPages/Basic.master";
                fileList[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                fileList[4] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                fileList[5] = "~/NMasterPages/Header.master";
                fileList[6] = "~/NMasterPages/Filtering.master.cs";
                fileList[7] = "~/NUserControls/footer.ascx.cs";
                // Index 8 is the page's own code file and index 20 is the page markup itself. The
                // page therefore lists itself among its dependencies, alongside the user controls
                // and master pages it pulls in.
                fileList[8] = "~/NPTemelSet/Accounting/Reports/TrialBalance.aspx.cs";
                fileList[9] = "~/NMasterPages/Main.master.cs";
                fileList[10] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                fileList[11] = "~/NMasterPages/Header.master.cs";
                // The ShowMessage, MiniNotifier, shortcut-menu, image-header and footer controls
                // listed here do not appear in this page's content templates. They come into the
                // list only as files the page chain refers to, not as controls built by this
                // class.
                fileList[12] = "~/NUserControls/ShowMessage.ascx";
                fileList[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                fileList[14] = "~/NMasterPages/Filtering.master";
                fileList[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                fileList[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                fileList[17] = "~/NUserControls/Filter/FilterUserControl.ascx";
                fileList[18] = "~/NUserControls/footer.ascx";
                fileList[19] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                fileList[20] = "~/NPTemelSet/Accounting/Reports/TrialBalance.aspx";
                fileList[21] = "~/NUserControls/ImageHeader.ascx.cs";
                fileList[22] = "~/NMasterPages/Basic.master.cs";
                fileList[23] = "~/NUserControls/ImageHeader.ascx";
                fileList[24] = "~/NUserControls/UserShortCutMenu.ascx";
                fileList[25] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                fileList[26] = "~/NUserControls/NPTemelSet/Accounting/Reports/Common/AccountingFilter.ascx.cs";
                fileList[27] = "~/NUserControls/ShowMessage.ascx.cs";
                // The wrapped result goes into the static field, and the flag is set only after
                // that. When every later instance sees the flag as true, it relies on this stored
                // value instead of rebuilding the array.
                nptemelset_accounting_reports_trialbalance_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileList);
                nptemelset_accounting_reports_trialbalance_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows roughly 347 days
            // (30,000,000 / 86,400 ≈ 347.2). The assignment sits outside the one-time block, so it
            // is repeated for each new instance and therefore each request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the accounting filter user control and stores it in the accfilter field before
        /// anything else is set. InitializeAsUserControl ties it to this page before its ID is
        /// assigned. Only the cphCustom1 template calls this builder, so accfilter stays unset
        /// until the master page instantiates that template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__BuildControlaccfilter() {
            nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx();
            this.accfilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "accfilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for cphCustom1. It receives the container supplied for that placeholder
        /// and appends children through IParserAccessor in markup order: a line-break literal, the
        /// filter control, then another line break. Changing the order of these calls changes the
        /// rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__ctrl1 = this.@__BuildControlaccfilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the language bag extender and stores it in LangBag. Unlike most controls here,
        /// it gets no ApplyStyleSheetSkin call. Its TemplateControl is set to this page instead. It
        /// is the first child added to cphCustom2, ahead of the three option groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the month-code row. ApplyStyleSheetSkin runs before ID, UIPOPKey and Text are
        /// assigned, so any values set here win over skin values for the same property. Its
        /// UIPOPKey "MonthCode" is the same one used by rcmcMonthCode, so the label and editor
        /// share a key and must be renamed together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbMonthCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbMonthCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbMonthCode";
            @__ctrl.UIPOPKey = "MonthCode";
            @__ctrl.Text = "[Ay Kodu]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the first options row. It is left-aligned, and its width and height go in
        /// as a raw style attribute of "width: 150px;height:20px" rather than through typed
        /// properties. As the first cell of the table's first row, its 150px width sets the label
        /// column for every row below it in tblOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px;height:20px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbMonthCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Month-code editor stored in rcmcMonthCode, skinned first and then given its ID and the
        /// shared "MonthCode" key. No Text or initial value is set here, so whatever it shows at
        /// first comes from the control itself or from later page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCMonthCode @__BuildControlrcmcMonthCode() {
            Dorlevel.WEB.UI.Common.RCMonthCode @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCMonthCode();
            this.rcmcMonthCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmcMonthCode";
            @__ctrl.UIPOPKey = "MonthCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the month-code row. It is left-aligned and sets no width, so in a table
        /// that is 100% wide it takes whatever space the 150px label column leaves. It wraps the
        /// editor in the same indentation literals used by the label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Common.RCMonthCode @__ctrl1 = this.@__BuildControlrcmcMonthCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection. The call order fixes the column order: the label cell is
        /// added first at index 0 and the editor cell second at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// First row of tblOptions. It is a plain HtmlTableRow with no ID and no field, so page
        /// code cannot look it up by name. The named RCHtmlTableRow rows further down can be looked
        /// up that way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Account-kind label. Text is set before UIPOPKey here, the reverse of the month-code
        /// label. The two assignments are independent, so their order has no effect. Its key
        /// "AccountKind" matches both the radio list and its panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAccountKind() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAccountKind";
            @__ctrl.Text = "[Hesap Türü]";
            @__ctrl.UIPOPKey = "AccountKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the account-kind row. It carries no inline width and relies on the 150px
        /// column set by the first row of the same table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbAccountKind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First account-kind choice. Text holds the bracketed caption shown beside the radio
        /// button, and Value holds "Ledger", the token the list reports back as SelectedValue when
        /// this button is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Ana]";
            @__ctrl.Value = "Ledger";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second account-kind choice, with the value "Group".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Grup]";
            @__ctrl.Value = "Group";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third account-kind choice, with the value "Subsidiary".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Muavin]";
            @__ctrl.Value = "Subsidiary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth account-kind choice, with the value "None". Its bracketed caption differs from
        /// the other three, but the caption is display text only. Code that reads the selection
        /// compares against the Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Hepsi]";
            @__ctrl.Value = "None";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four items in the order Ledger, Group, Subsidiary, None, and that becomes both
        /// their render order and their index. For example, SelectedIndex 2 means "Subsidiary". No
        /// item is marked Selected, so until a selection is made elsewhere, SelectedIndex is -1 and
        /// SelectedValue is an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Account-kind radio list stored in rcrblAccountKind. Its width is 400 pixels, matching
        /// the pnlAccountKind panel around it. The items are added last, after the skin, ID and
        /// key, and they go straight into the list's own Items collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblAccountKind() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAccountKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcrblAccountKind";
            @__ctrl.UIPOPKey = "AccountKind";
            this.@__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel stored in pnlAccountKind that wraps only the account-kind radio list. Both are 400
        /// pixels wide. The panel gets its skin and ID before its width, and its child list is
        /// built inside it between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAccountKind() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAccountKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAccountKind";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrblAccountKind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the account-kind row. It holds the panel rather than the radio list
        /// directly, so the list sits one level deeper in the control tree than the editors in the
        /// other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlAccountKind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the account-kind label cell and then its panel cell, giving the same two-column
        /// order used by every row on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second row of tblOptions. Like the first row, it is an unnamed HtmlTableRow that is
        /// reachable only through the table's Rows collection, where it sits at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the branches-or-entities option, with the key "IncludeBranchesOrEntities".
        /// That same key is also set on the checkbox and on the row that contains both of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludeBranchesOrEntities() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncludeBranchesOrEntities";
            @__ctrl.Text = "[Şubeler/İşletmeler Dahil Edilsin]";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbIncludeBranchesOrEntities. Nothing here sets Checked, so it
        /// starts unchecked unless a skin or page code changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludeBranchesOrEntities() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncludeBranchesOrEntities";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the checkbox cell to the branches-or-entities row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Third row of tblOptions. It is built as an RCHtmlTableRow with an ID, a field and the
        /// same UIPOPKey as its label and checkbox. It is the only row of this table kept in a
        /// field. Unlike the labels, it gets no ApplyStyleSheetSkin call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrIncludeBranchesOrEntities() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ID = "rctrIncludeBranchesOrEntities";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            this.@__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills tblOptions with three rows in a fixed order: month code at index 0, account kind
        /// at index 1, and branches or entities at index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3 = this.@__BuildControlrctrIncludeBranchesOrEntities();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Options table stored in tblOptions. Its TemplateControl is set to the page, and its
        /// Width is the string "100%", the HtmlTable form, unlike the Unit values used on web
        /// controls. This builder runs only from the rcdgOptions template, so tblOptions is null
        /// until that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblOptions";
            @__ctrl.Width = "100%";
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that places tblOptions between indentation literals inside whatever
        /// container the template is instantiated into.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Gives the options group's InnerPanel a template delegate instead of building the table
        /// right away. The table and every control under it are created only when the template is
        /// instantiated. Code that reads their fields must therefore run after that point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        /// <summary>
        /// First option group, stored in rcdgOptions and holding tblOptions. TemplateControl is set
        /// before the skin, and the inner template is attached last, after the bracketed
        /// GroupCaption. No width is set, unlike rcdgPrintDetails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgOptions";
            @__ctrl.GroupCaption = "[Seçenekler]";
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calculation-kind label, keyed "AccountCalculationKind" to match the radio list in the
        /// same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAccountCalculationKind() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountCalculationKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAccountCalculationKind";
            @__ctrl.UIPOPKey = "AccountCalculationKind";
            @__ctrl.Text = "[Hesaplama Türü]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the first calculation row. Its raw style sets only a width of 150px, with
        /// no height, and that width becomes the label column for tblCalculationOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbAccountCalculationKind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First calculation choice, with the value "Monthly".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Aylık]";
            @__ctrl.Value = "Monthly";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second calculation choice, with the value "Cumulative".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Kümülatif]";
            @__ctrl.Value = "Cumulative";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Monthly then Cumulative, so index 0 is Monthly and index 1 is Cumulative. As with
        /// the account-kind list, neither item is preselected here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Calculation-kind radio list stored in rcrblAccountCalculationKind. Unlike the
        /// account-kind list, it has no width and no wrapping panel, so it sits directly in its
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblAccountCalculationKind() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAccountCalculationKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblAccountCalculationKind";
            @__ctrl.UIPOPKey = "AccountCalculationKind";
            this.@__BuildControl__control28(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell that holds the calculation-kind radio list directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrblAccountCalculationKind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the calculation-kind label cell and then the radio-list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// First row of tblCalculationOptions. It is unnamed and reachable only as index 0 of that
        /// table's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the sum-group-accounts option, with the key "SumGroupAccounts".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSumGroupAccounts() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSumGroupAccounts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSumGroupAccounts";
            @__ctrl.Text = "[Grup Hesaplar Toplansın]";
            @__ctrl.UIPOPKey = "SumGroupAccounts";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbSumGroupAccounts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbSumGroupAccounts. It shares the key "SumGroupAccounts" with its
        /// label, and no initial Checked value is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbSumGroupAccounts() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbSumGroupAccounts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbSumGroupAccounts";
            @__ctrl.UIPOPKey = "SumGroupAccounts";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbSumGroupAccounts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label and checkbox cells of the sum-group-accounts row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second calculation row. It is a plain unnamed HtmlTableRow, so no field refers to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the double-balance option, with the key "DoubleBalance".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDoubleBalance() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDoubleBalance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDoubleBalance";
            @__ctrl.Text = "[Çift Bakiye]";
            @__ctrl.UIPOPKey = "DoubleBalance";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbDoubleBalance();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbDoubleBalance. It is skinned first and then gets its ID and key,
        /// with no initial Checked value set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbDoubleBalance() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbDoubleBalance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbDoubleBalance";
            @__ctrl.UIPOPKey = "DoubleBalance";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbDoubleBalance();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label and checkbox cells of the double-balance row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Third calculation row, also unnamed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills tblCalculationOptions in a fixed order: calculation kind, sum group accounts,
        /// double balance. None of these rows is an RCHtmlTableRow, so this table has no row kept
        /// in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Calculation table stored in tblCalculationOptions, 100% wide. Because it is built only
        /// from the rcdgCalculationOptions template, the field stays null until that template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblCalculationOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblCalculationOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblCalculationOptions";
            @__ctrl.Width = "100%";
            this.@__BuildControl__control23(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that places tblCalculationOptions between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblCalculationOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the calculation table as a deferred template on the group's InnerPanel,
        /// following the same pattern as the options group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
        }
        
        /// <summary>
        /// Second option group, stored in rcdgCalculationOptions, with its own bracketed caption.
        /// It is built in the same order as rcdgOptions: TemplateControl, skin, ID, caption, then
        /// the inner template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgCalculationOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgCalculationOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgCalculationOptions";
            @__ctrl.GroupCaption = "[Hesaplama Seçenekleri]";
            this.@__BuildControl__control21(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the print-quantity option, with the key "PrintQuantity".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintQuantity() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintQuantity";
            @__ctrl.Text = "[Miktar Basılsın]";
            @__ctrl.UIPOPKey = "PrintQuantity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the first print row. Its raw style sets a width of 250px, so the label
        /// column in tblPrintDetails is wider than the 150px used in the other two tables. Each
        /// table sizes its own columns independently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 250px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintQuantity();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbPrintQuantity. It shares the key "PrintQuantity" with its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintQuantity() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintQuantity";
            @__ctrl.UIPOPKey = "PrintQuantity";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintQuantity();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label and checkbox cells of the print-quantity row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control43(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the include-zero-balance option, with the key "IncludeZeroBalance".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludeZeroBalance() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeZeroBalance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncludeZeroBalance";
            @__ctrl.Text = "[Bakiye Sıfır Dahil]";
            @__ctrl.UIPOPKey = "IncludeZeroBalance";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbIncludeZeroBalance();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbIncludeZeroBalance, with no initial Checked value set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludeZeroBalance() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeZeroBalance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncludeZeroBalance";
            @__ctrl.UIPOPKey = "IncludeZeroBalance";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbIncludeZeroBalance();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label and checkbox cells of the zero-balance row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control47(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the standard-report-caption option, with the key "PrintStandardReportCaption".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintStandardReportCaption() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintStandardReportCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintStandardReportCaption";
            @__ctrl.Text = "[Standart Rapor Başlığı Basılsın]";
            @__ctrl.UIPOPKey = "PrintStandardReportCaption";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintStandardReportCaption();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbPrintStandardReportCaption. It shares its key with its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintStandardReportCaption() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintStandardReportCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintStandardReportCaption";
            @__ctrl.UIPOPKey = "PrintStandardReportCaption";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintStandardReportCaption();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label and checkbox cells of the standard-caption row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control51(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the print-difference-accounts option. Its key "PrintDifferenceAccounts" is
        /// also set on the checkbox and on the row that contains them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintDifferenceAccounts() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDifferenceAccounts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintDifferenceAccounts";
            @__ctrl.Text = "[Fark Hesapları Basılsın]";
            @__ctrl.UIPOPKey = "PrintDifferenceAccounts";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintDifferenceAccounts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbPrintDifferenceAccounts, with no initial Checked value set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintDifferenceAccounts() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDifferenceAccounts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintDifferenceAccounts";
            @__ctrl.UIPOPKey = "PrintDifferenceAccounts";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintDifferenceAccounts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fourth print row, built as an RCHtmlTableRow with an ID, a field and the
        /// "PrintDifferenceAccounts" key. It is one of only two print rows that page code can reach
        /// by field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintDifferenceAccounts() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintDifferenceAccounts = @__ctrl;
            @__ctrl.ID = "rctrPrintDifferenceAccounts";
            @__ctrl.UIPOPKey = "PrintDifferenceAccounts";
            this.@__BuildControl__control54(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the option that places difference accounts within their related account. Its
        /// key matches both the checkbox and the row that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintDifferenceAccountsWithinRelatedAccount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDifferenceAccountsWithinRelatedAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintDifferenceAccountsWithinRelatedAccount";
            @__ctrl.Text = "[Fark Hesapları İlgili Hesabın İçinde Basılsın]";
            @__ctrl.UIPOPKey = "PrintDifferenceAccountsWithinRelatedAccount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintDifferenceAccountsWithinRelatedAccount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in rcchbPrintDifferenceAccountsWithinRelatedAccount. It is skinned
        /// first, then given its ID and key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintDifferenceAccountsWithinRelatedAccount() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDifferenceAccountsWithinRelatedAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintDifferenceAccountsWithinRelatedAccount";
            @__ctrl.UIPOPKey = "PrintDifferenceAccountsWithinRelatedAccount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control59() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintDifferenceAccountsWithinRelatedAccount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fifth print row, built as an RCHtmlTableRow and stored in a field under the same key as
        /// its label and checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintDifferenceAccountsWithinRelatedAccount() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintDifferenceAccountsWithinRelatedAccount = @__ctrl;
            @__ctrl.ID = "rctrPrintDifferenceAccountsWithinRelatedAccount";
            @__ctrl.UIPOPKey = "PrintDifferenceAccountsWithinRelatedAccount";
            this.@__BuildControl__control57(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills tblPrintDetails with five rows in order. The three unnamed rows (quantity, zero
        /// balance, standard caption) come first, followed by the two named difference-account rows
        /// at indexes 3 and 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4 = this.@__BuildControlrctrPrintDifferenceAccounts();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5 = this.@__BuildControlrctrPrintDifferenceAccountsWithinRelatedAccount();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Print table stored in tblPrintDetails. Here Width is assigned before ID, unlike the
        /// other two tables, but the two properties do not depend on each other. As with the other
        /// tables, the field is set only when the group's template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblPrintDetails() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblPrintDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Width = "100%";
            @__ctrl.ID = "tblPrintDetails";
            this.@__BuildControl__control41(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that places tblPrintDetails between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblPrintDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the print table as a deferred template on the print group's InnerPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40));
        }
        
        /// <summary>
        /// Third option group, stored in rcdgPrintDetails. It is the only group given an explicit
        /// width, 100 percent as a Unit, and that width is set after the skin so it overrides any
        /// skinned width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgPrintDetails() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgPrintDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgPrintDetails";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Basım Seçenekleri]";
            this.@__BuildControl__control39(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for cphCustom2, the main options area. It adds LangBag first and then
        /// three DGroup controls. The literals in between carry the markup of a one-column,
        /// 100%-wide table, and each literal holds the closing tags of one row and the opening tags
        /// of the next. Any control inserted between them must keep the tr and td tags balanced
        /// across neighbouring literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\">\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControlrcdgOptions();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl3 = this.@__BuildControlrcdgCalculationOptions();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl4 = this.@__BuildControlrcdgPrintDetails();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Template body for cphCustom3. Its only content is a line break, and by supplying it the
        /// page replaces whatever default content the master places in that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Template body for cphCustom4. It contains only a line break and replaces the master's
        /// default content for that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Template body for cphCustom5. It contains only a line break and replaces the master's
        /// default content for that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Configures the page object itself before any child control exists. It sets the
        /// Filtering.master master page, a bracketed title and EnableEventValidation false, so
        /// posted-back event values are not checked against the values registered at render time.
        /// InitializeCulture runs here, before the content templates are registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_accounting_reports_trialbalance_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "[Mizan]";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Filtering.master. ASP.NET raises an
            // error when the master page is applied if a content template names a placeholder the
            // master does not have. Registering a template does not run its builder; the builder
            // runs only when the master instantiates it.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            // Adds five line-break literals directly to the page, taken from the whitespace
            // between the content blocks. A page that uses a master page may hold only whitespace
            // outside its content templates, so nothing visible can be added here.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point that ASP.NET calls while initializing the page. The order matters: the base
        /// setup runs first, then the control tree and content templates are registered, then the
        /// shared dependency list is attached, and request input validation is switched on last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes the page itself as the root to build under, which is where MasterPageFile,
            // Title and the content templates get set.
            this.@__BuildControlTree(this);
            // Reuses the static list prepared in the constructor. The constructor always runs
            // before this method, so the list has been stored by the time it is read here.
            this.AddWrappedFileDependencies(nptemelset_accounting_reports_trialbalance_aspx.@__fileDependencies);
            // Marks the request's input collections, such as form, query string and cookies, for
            // validation by ASP.NET when they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this type reports the same value. There
        /// is no logic involved and the result does not depend on any state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -586415300;
        }
        
        /// <summary>
        /// Forwards the request unchanged to the base Page, which runs the full page lifecycle,
        /// including FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
