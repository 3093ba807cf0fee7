/*
 * Builds the server control tree for the page at
 * ~/NPTemelSet/Accounting/Reports/GeneralLedger.aspx and serves it as an HTTP handler on top of
 * its base page class. The first instance reads a string resource and a wrapped list of 26
 * dependency paths into static fields, and every later instance reuses them. FrameworkInitialize
 * points the page at that resource, runs __BuildControlTree to pick the Filtering master page and
 * register five content templates, then attaches the dependencies and turns on input validation.
 * The first template nests a language bag and a table with two captioned groups: account and date
 * range editors, and a two-column grid of labelled check boxes. Each builder method creates one
 * control, stores it in a page field where one exists, and adds its children in render order.
 */
namespace ASP {
    /// <summary>
    /// The class inherits its control fields (rclbAccountCodeInterval, tblOptions and the rest)
    /// from its base page class, and every builder method below only assigns those fields. It also
    /// implements IHttpHandler, so an instance can be handed a request directly through
    /// ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_reports_generalledger_aspx : global::Dorlevel.WEB.UI.NPTemelSet.Accounting.Reports.NPTemelSet_Accounting_Reports_GeneralLedger, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance for the life of the application domain.
        /// It stays false until a constructor has filled __stringResource and __fileDependencies;
        /// after that, constructors skip the one-time block and only set the path and the timeout.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, which lets CreateResourceBasedLiteralControl take a slice of
        /// markup from it, as __BuildControl__control20 does with offset 0 and length 294.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the 26 virtual paths listed in the constructor, built once by
        /// GetWrappedFileDependencies. Each request hands the same object to
        /// AddWrappedFileDependencies in FrameworkInitialize instead of rebuilding the list.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path, fills the two static fields on first use, and raises
        /// the script timeout. The static block runs only while __initialized is false and sets
        /// that flag as its last step, after both fields hold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_reports_generalledger_aspx() {
            string[] dependencies;
            // Ties this instance to the .aspx path it serves. It is assigned on every
            // construction, outside the one-time block, because it is per-instance state while the
            // fields below are shared.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/Reports/GeneralLedger.aspx";
            if ((global::ASP.nptemelset_accounting_reports_generalledger_aspx.__initialized == false)) {
                // The resource is read once and kept in a static field; every later request's
                // resource-based literals are cut from this same object.
                global::ASP.nptemelset_accounting_reports_generalledger_aspx.__stringResource = this.ReadStringResource();
                // The length must cover every index assigned below, which runs from 0 to 25.
                // Adding a path at index 26 without raising the length, or lowering the length
                // while index 25 is still assigned, throws IndexOutOfRangeException the first time
                // the page is constructed.
                dependencies = new string[26];
                // The list holds the page's own .aspx and .cs files, four master pages with their
                // .cs files, and eight user controls with their .cs files: 2 + 8 + 16 = 26. The
                // array order does not group them by kind.
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[3] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NMasterPages/Filtering.master.cs";
                dependencies[6] = "~/NUserControls/footer.ascx.cs";
                dependencies[7] = "~/NMasterPages/Basic.master.cs";
                dependencies[8] = "~/NMasterPages/Main.master.cs";
                dependencies[9] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[10] = "~/NMasterPages/Header.master.cs";
                dependencies[11] = "~/NPTemelSet/Accounting/Reports/GeneralLedger.aspx.cs";
                dependencies[12] = "~/NUserControls/ShowMessage.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[14] = "~/NMasterPages/Filtering.master";
                dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[18] = "~/NUserControls/footer.ascx";
                dependencies[19] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[20] = "~/NPTemelSet/Accounting/Reports/GeneralLedger.aspx";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NUserControls/ShowMessage.ascx.cs";
                // GetWrappedFileDependencies turns the plain path array into the form
                // AddWrappedFileDependencies accepts. The local array is dropped after this call;
                // only the wrapped result is kept, in the static field.
                global::ASP.nptemelset_accounting_reports_generalledger_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields have been assigned; from here on every
                // constructor goes straight from the path assignment to the timeout line.
                global::ASP.nptemelset_accounting_reports_generalledger_aspx.__initialized = true;
            }
            // Server.ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is timed out. It is set on every construction, not
            // only the first, since it applies to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender, stores it in the LangBag field, links it to this page
        /// and gives it the ID LangBag. __BuildControlContent1 places it first in the cphCustom1
        /// content, ahead of tblGeneralLedger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = __ctrl;
            // Names this page as the extender's owning TemplateControl. The same assignment is
            // made on tblOptions, tblPrintDetails and tblGeneralLedger, each of which is the top
            // server control of a template body.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "LangBag";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the 180 px label of the account code range row, holding bracketed placeholder
        /// text. Its UIPOPKey is "AccountCodeLowerBound", the same key as the lower-bound text box
        /// and the row rctrAccountCodeLowerBound; the upper-bound row has no label of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAccountCodeInterval() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountCodeInterval = __ctrl;
            // ApplyStyleSheetSkin runs before Width, ID, Text and UIPOPKey, so each value set
            // after it replaces whatever the page's style sheet theme skin supplied. Moving the
            // call below those lines would let the skin overwrite them. Every skinned control in
            // this class follows the same order.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "rclbAccountCodeInterval";
            __ctrl.Text = "[Hesap Kodu Aralığı]";
            __ctrl.UIPOPKey = "AccountCodeLowerBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the lower-bound row: a left-aligned td with the range label
        /// between two whitespace literals. The literals only carry the page source's line breaks
        /// and indentation into the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // AddParsedSubObject appends each child in call order, and that is the order they
            // render: leading whitespace, the label, then trailing whitespace. Reordering these
            // calls moves the label inside the cell's output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbAccountCodeInterval();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the 250 px text editor for the lower bound of the account code range and stores
        /// it in rcteAccountCodeLowerBound so the base page can read the entered code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAccountCodeLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteAccountCodeLowerBound = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            // DescriptionObjID holds the ID string of the RCLookUpDesc built in
            // __BuildControlrcluAccountCodeLowerBound. Nothing else in this class ties the editor
            // to that control, so the two ID strings have to be changed together.
            __ctrl.DescriptionObjID = "rcluAccountCodeLowerBound";
            __ctrl.ID = "rcteAccountCodeLowerBound";
            __ctrl.UIPOPKey = "AccountCodeLowerBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the lower-bound row; it sets left alignment only and holds the text
        /// editor between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlrcteAccountCodeLowerBound();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the description control that the lower-bound editor names through
        /// DescriptionObjID. It is sized at 100 percent, so it spans the third cell it sits in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluAccountCodeLowerBound() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluAccountCodeLowerBound = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ID = "rcluAccountCodeLowerBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the lower-bound row. Its inline width: 100% makes it take the table width
        /// the label and editor cells leave over, and the 100 percent description control inside
        /// fills that space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl3;
            __ctrl3 = this.__BuildControlrcluAccountCodeLowerBound();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the lower-bound row with label, editor and description cells in that order. The
        /// upper-bound row also gets three cells from __BuildControl__control13, so its editor and
        /// description sit in the same columns as these.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the first row of tblOptions as an RCHtmlTableRow, which gives it an ID, a page
        /// field and the key "AccountCodeLowerBound". Plain HtmlTableRow rows such as the date row
        /// get none of these and cannot be reached as a whole from code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrAccountCodeLowerBound() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrAccountCodeLowerBound = __ctrl;
            __ctrl.ID = "rctrAccountCodeLowerBound";
            __ctrl.UIPOPKey = "AccountCodeLowerBound";
            // The cast to HtmlTableRow reaches the base Cells collection; __BuildControl__control9
            // adds to that collection in place rather than returning a new one.
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control9(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the upper-bound row, holding only whitespace. The row therefore shows no
        /// label; only the lower-bound row above carries the range label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the 250 px upper-bound text editor. It matches the lower-bound editor in width
        /// and skin handling, while its ID, field, key and DescriptionObjID all end in UpperBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAccountCodeUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteAccountCodeUpperBound = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            // Points at the ID of the control built in __BuildControlrcluAccountCodeUpperBound; as
            // with the lower bound, the link is only this string, so both IDs must be renamed
            // together.
            __ctrl.DescriptionObjID = "rcluAccountCodeUpperBound";
            __ctrl.ID = "rcteAccountCodeUpperBound";
            __ctrl.UIPOPKey = "AccountCodeUpperBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the upper-bound row, left-aligned, holding the upper-bound editor so it
        /// lines up under the lower-bound editor in the row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlrcteAccountCodeUpperBound();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the 100 percent description control for the upper-bound editor; its ID is the
        /// one named by rcteAccountCodeUpperBound's DescriptionObjID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluAccountCodeUpperBound() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluAccountCodeUpperBound = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ID = "rcluAccountCodeUpperBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the upper-bound row, styled width: 100% like its counterpart above so both
        /// description columns stretch the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl3;
            __ctrl3 = this.__BuildControlrcluAccountCodeUpperBound();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the empty, editor and description cells of the upper-bound row. Dropping the empty
        /// first cell would shift the editor into the label column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the second options row as an RCHtmlTableRow with the ID rctrAccountCodeUpperBound
        /// and the key "AccountCodeUpperBound", the key also used by its text editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrAccountCodeUpperBound() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrAccountCodeUpperBound = __ctrl;
            __ctrl.ID = "rctrAccountCodeUpperBound";
            __ctrl.UIPOPKey = "AccountCodeUpperBound";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control13(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the date range row, 180 px wide like the account code label. Its key is
        /// "AccountDateLowerBound", shared with rcdcAccountDateLowerBound, while the end-date
        /// chooser carries "AccountDateUpperBound".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAccountDateInterval() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountDateInterval = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "rclbAccountDateInterval";
            __ctrl.Text = "[Tarih Aralığı]";
            __ctrl.UIPOPKey = "AccountDateLowerBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the date row. Unlike the account code label cell, it also sets an inline
        /// width: 180px to match the 180 px label it holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlrclbAccountDateInterval();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the 100 px date chooser for the start of the date range and stores it in
        /// rcdcAccountDateLowerBound. It gets no description link, unlike the account code editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcAccountDateLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcAccountDateLowerBound = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "rcdcAccountDateLowerBound";
            __ctrl.UIPOPKey = "AccountDateLowerBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the 100 px end-date chooser. It differs from the start chooser only in its ID,
        /// its page field and the key "AccountDateUpperBound".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcAccountDateUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcAccountDateUpperBound = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "rcdcAccountDateUpperBound";
            __ctrl.UIPOPKey = "AccountDateUpperBound";
            return __ctrl;
        }
        
        /// <summary>
        /// Puts both date choosers in one left-aligned cell spanning two columns. With the 180 px
        /// label cell this gives the two-cell date row the same three-column width as the account
        /// code rows (1 + 2 = 3).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Instead of an inline string, this literal is the slice of the string resource
            // starting at offset 0 and 294 characters long, read through the pointer set in
            // FrameworkInitialize. The literals below close a td, a tr and a table that this
            // method never opens, so that opening markup has to come from this slice; the offset
            // and length must match the resource contents.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 294, true));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl8;
            __ctrl8 = this.__BuildControlrcdcAccountDateLowerBound();
            __parser.AddParsedSubObject(__ctrl8);
            // Ends the first inner cell and opens a second left-aligned one, so the two choosers
            // sit side by side inside the nested table. This markup is plain text, not server
            // controls, so code cannot reach these inner cells.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl9;
            __ctrl9 = this.__BuildControlrcdcAccountDateUpperBound();
            __parser.AddParsedSubObject(__ctrl9);
            // Closes the inner cell, row and table opened by the resource slice. The server-side
            // td then ends after this trailing whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the date row with the label cell followed by the two-column chooser cell; the row
        /// has two cells where the account code rows have three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// The date row is a plain HtmlTableRow with no ID, page field or UIPOPKey, unlike the
        /// three RCHtmlTableRow rows around it. Its label and choosers stay reachable through their
        /// own fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control18(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the account name choice. It sets no Width, so its 180 px column comes from the
        /// inline style of the cell built in __BuildControl__control22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAccountNameType() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountNameType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbAccountNameType";
            __ctrl.Text = "[Hesap Adı]";
            __ctrl.UIPOPKey = "AccountNameType";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the account name row, left-aligned and styled width: 180px, matching the
        /// label column of the date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlrclbAccountNameType();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// First radio item. Its Value "Turkish" is what the list reports as the selected value
        /// when it is chosen; the bracketed Text is only what is displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Türkçe]";
            __ctrl.Value = "Turkish";
            return __ctrl;
        }
        
        /// <summary>
        /// Second radio item, with Value "Other". Neither item sets Selected here, so the list
        /// starts with nothing chosen unless a value is set on it later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Diğer]";
            __ctrl.Value = "Other";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the items in order, giving "Turkish" index 0 and "Other" index 1; any code that
        /// uses SelectedIndex depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the 180 px radio list stored in rcrblAccountNameType and keyed "AccountNameType",
        /// the same key as its label and row. Here Width is set after ID; that order does not
        /// matter, because ApplyStyleSheetSkin has already run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblAccountNameType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAccountNameType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcrblAccountNameType";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.UIPOPKey = "AccountNameType";
            // The cast to ListControl exposes the Items collection, which
            // __BuildControl__control24 fills in place.
            System.Web.UI.WebControls.ListItemCollection __ctrl1 = ((System.Web.UI.WebControls.ListControl)(__ctrl)).Items;
            this.__BuildControl__control24(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the radio list in a 180 px Panel stored in pnlAccountNameType. The panel renders
        /// as one container element around the list, so it can be shown, hidden or styled as a
        /// unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlAccountNameType() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAccountNameType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlAccountNameType";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl16;
            __ctrl16 = this.__BuildControlrcrblAccountNameType();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the account name row. It spans two columns like the date chooser cell, so
        /// this two-cell row also covers all three columns of the account code rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Panel __ctrl17;
            __ctrl17 = this.__BuildControlpnlAccountNameType();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the account name row with the label cell and the two-column panel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl15;
            __ctrl15 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl15);
        }
        
        /// <summary>
        /// Builds the last options row as an RCHtmlTableRow with the ID rctrAccountNameType and the
        /// key "AccountNameType", shared with its label and radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrAccountNameType() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrAccountNameType = __ctrl;
            __ctrl.ID = "rctrAccountNameType";
            __ctrl.UIPOPKey = "AccountNameType";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control21(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the options rows top to bottom: lower-bound code, upper-bound code, date range,
        /// then account name. Changing the order of these calls changes the on-screen order of the
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControlrctrAccountCodeLowerBound();
            __ctrl.Add(__ctrl6);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl18;
            __ctrl18 = this.__BuildControlrctrAccountCodeUpperBound();
            __ctrl.Add(__ctrl18);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl19;
            __ctrl19 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl19);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl20;
            __ctrl20 = this.__BuildControlrctrAccountNameType();
            __ctrl.Add(__ctrl20);
        }
        
        /// <summary>
        /// Creates the 100% wide options table, stores it in tblOptions, links it to this page as
        /// TemplateControl, and then fills its Rows through __BuildControl__control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblOptions() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblOptions = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tblOptions";
            __ctrl.Width = "100%";
            System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl1 = __ctrl.Rows;
            this.__BuildControl__control8(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the options group. It is called with the container the template is
        /// being instantiated into and adds tblOptions between whitespace literals. Each call
        /// builds a fresh set of controls and reassigns the page fields to them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl5;
            __ctrl5 = this.__BuildControltblOptions();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            // Sets the inner panel's template to a CompiledTemplateBuilder around
            // __BuildControl__control7. The builder only stores the delegate; tblOptions and the
            // editors inside it are created when the template is instantiated, so their page
            // fields stay null until then.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
        }
        
        /// <summary>
        /// Creates the options group box, stores it in rcdgOptions, sets its bracketed caption,
        /// then hands its InnerPanel to __BuildControl__control6. The panel is read from the group
        /// rather than created here, so the group must supply it on construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgOptions() {
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgOptions = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcdgOptions";
            __ctrl.GroupCaption = "[Seçenekler]";
            global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl10;
            __ctrl10 = __ctrl.InnerPanel;
            this.__BuildControl__control6(__ctrl10);
            return __ctrl;
        }
        
        /// <summary>
        /// Single cell of the first row of tblGeneralLedger; it holds only the options group
        /// between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl17;
            __ctrl17 = this.__BuildControlrcdgOptions();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Gives the first outer row its single cell; the print-details row built by
        /// __BuildControl__control28 is also one cell wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// First row of tblGeneralLedger, a plain HtmlTableRow with no ID or page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control4(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the first check box in the left print-details column. In that column only the
        /// last row is an RCHtmlTableRow; this row and the three after it are plain HtmlTableRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPageBreakOnAccountCode() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPageBreakOnAccountCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPageBreakOnAccountCode";
            __ctrl.UIPOPKey = "PageBreakOnAccountCode";
            __ctrl.Text = "[Hesap Kırılım Sayfa Başı]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the page-break row, 180 px wide by inline style; each print-option row
        /// pairs a cell like this with a left-aligned check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl25;
            __ctrl25 = this.__BuildControlrclbPageBreakOnAccountCode();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box keyed "PageBreakOnAccountCode", like its label. The label and box are separate
        /// controls, tied here only by that shared key and by sitting in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPageBreakOnAccountCode() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPageBreakOnAccountCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPageBreakOnAccountCode";
            __ctrl.UIPOPKey = "PageBreakOnAccountCode";
            return __ctrl;
        }
        
        /// <summary>
        /// Check box cell of the page-break row, left-aligned with no width, so it takes the rest
        /// of the column's 250 px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl19;
            __ctrl19 = this.__BuildControlrcchbPageBreakOnAccountCode();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the label cell first and the check box cell second; swapping the calls would put
        /// the box to the left of its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl26;
            __ctrl26 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl26);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl27;
            __ctrl27 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl27);
        }
        
        /// <summary>
        /// First row of the left column, a plain HtmlTableRow; code can reach its label and box
        /// through their fields but not the row itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control38(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the second left-column option, keyed "SumOnVoucherCodeGrouping" like its check
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbSumOnVoucherCodeGrouping() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSumOnVoucherCodeGrouping = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbSumOnVoucherCodeGrouping";
            __ctrl.UIPOPKey = "SumOnVoucherCodeGrouping";
            __ctrl.Text = "[Fiş Bazında Toplamlı]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the voucher-sum row, 180 px by inline style like the other label cells in
        /// this column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl28;
            __ctrl28 = this.__BuildControlrclbSumOnVoucherCodeGrouping();
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbSumOnVoucherCodeGrouping; its key matches the label's, and it
        /// has no row of its own to share the key with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbSumOnVoucherCodeGrouping() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbSumOnVoucherCodeGrouping = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbSumOnVoucherCodeGrouping";
            __ctrl.UIPOPKey = "SumOnVoucherCodeGrouping";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the voucher-sum check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl31;
            __ctrl31 = this.__BuildControlrcchbSumOnVoucherCodeGrouping();
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the voucher-sum row: label cell, then check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl29;
            __ctrl29 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl29);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl30;
            __ctrl30 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl30);
        }
        
        /// <summary>
        /// Second row of the left column, another plain HtmlTableRow with no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control42(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the third left-column option, keyed "ActiveInDateInterval" like its check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbActiveInDateInterval() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbActiveInDateInterval = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbActiveInDateInterval";
            __ctrl.UIPOPKey = "ActiveInDateInterval";
            __ctrl.Text = "[Tarih Arasında Çalışmış]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the active-in-range row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl29;
            __ctrl29 = this.__BuildControlrclbActiveInDateInterval();
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbActiveInDateInterval and keyed "ActiveInDateInterval".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbActiveInDateInterval() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbActiveInDateInterval = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbActiveInDateInterval";
            __ctrl.UIPOPKey = "ActiveInDateInterval";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the active-in-range check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl32;
            __ctrl32 = this.__BuildControlrcchbActiveInDateInterval();
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the active-in-range row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl30;
            __ctrl30 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl30);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl31;
            __ctrl31 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl31);
        }
        
        /// <summary>
        /// Third row of the left column, a plain HtmlTableRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control46(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the fourth left-column option, keyed "PrintQuantity" like its check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintQuantity() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintQuantity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPrintQuantity";
            __ctrl.UIPOPKey = "PrintQuantity";
            __ctrl.Text = "[Miktar Basılsın]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the quantity row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl34;
            __ctrl34 = this.__BuildControlrclbPrintQuantity();
            __parser.AddParsedSubObject(__ctrl34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbPrintQuantity and keyed "PrintQuantity".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintQuantity() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintQuantity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPrintQuantity";
            __ctrl.UIPOPKey = "PrintQuantity";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the quantity check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl35;
            __ctrl35 = this.__BuildControlrcchbPrintQuantity();
            __parser.AddParsedSubObject(__ctrl35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the quantity row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl33;
            __ctrl33 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl33);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl34;
            __ctrl34 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl34);
        }
        
        /// <summary>
        /// Fourth and last plain HtmlTableRow of the left column; the row after it is the only one
        /// in this column with an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control50(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the last left-column option. It sets Text before UIPOPKey, the reverse of the
        /// four labels above; the order of these two assignments has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbIncludeBranchesOrEntities() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeBranchesOrEntities = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbIncludeBranchesOrEntities";
            __ctrl.Text = "[Şubeler/İşletmeler Dahil Edilsin]";
            __ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the branches row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl36;
            __ctrl36 = this.__BuildControlrclbIncludeBranchesOrEntities();
            __parser.AddParsedSubObject(__ctrl36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbIncludeBranchesOrEntities and keyed
        /// "IncludeBranchesOrEntities", the same key as its label and row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbIncludeBranchesOrEntities() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeBranchesOrEntities = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbIncludeBranchesOrEntities";
            __ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the branches check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl37;
            __ctrl37 = this.__BuildControlrcchbIncludeBranchesOrEntities();
            __parser.AddParsedSubObject(__ctrl37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the branches row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl36;
            __ctrl36 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl36);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl37;
            __ctrl37 = this.__BuildControl__control55();
            __ctrl.Add(__ctrl37);
        }
        
        /// <summary>
        /// The only left-column row built as an RCHtmlTableRow. It has the ID
        /// rctrIncludeBranchesOrEntities, a page field and the key "IncludeBranchesOrEntities", so
        /// unlike the four rows above it can be handled as a whole from code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrIncludeBranchesOrEntities() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIncludeBranchesOrEntities = __ctrl;
            __ctrl.ID = "rctrIncludeBranchesOrEntities";
            __ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl38 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control53(__ctrl38);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the left column's rows top to bottom: page break, voucher sum, active in range,
        /// quantity, branches. That is five rows, the same count as the right column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl38;
            __ctrl38 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl38);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl39;
            __ctrl39 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl39);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl40;
            __ctrl40 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl40);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl41;
            __ctrl41 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl41);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl42;
            __ctrl42 = this.__BuildControlrctrIncludeBranchesOrEntities();
            __ctrl.Add(__ctrl42);
        }
        
        /// <summary>
        /// Creates the left nested table, 100% wide within its cell, and stores it in
        /// PrintDetailsColumn1. Unlike the other tables in this class, it gets no TemplateControl
        /// assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlPrintDetailsColumn1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.PrintDetailsColumn1 = __ctrl;
            __ctrl.Width = "100%";
            __ctrl.ID = "PrintDetailsColumn1";
            System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl1 = __ctrl.Rows;
            this.__BuildControl__control36(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Left outer cell of the print-details row, fixed at 250 px by inline style and holding
        /// PrintDetailsColumn1; the right cell sets no width and takes the rest of tblPrintDetails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 250px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControlPrintDetailsColumn1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// First label of the right print-details column, keyed "PrintAdjustedValues". All five
        /// rows in this column are RCHtmlTableRow, unlike the left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintAdjustedValues() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintAdjustedValues = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPrintAdjustedValues";
            __ctrl.UIPOPKey = "PrintAdjustedValues";
            __ctrl.Text = "[Düzeltilmiş Değerler Basılsın]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the adjusted-values row, 180 px by inline style like every label cell in
        /// both columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control59() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl43;
            __ctrl43 = this.__BuildControlrclbPrintAdjustedValues();
            __parser.AddParsedSubObject(__ctrl43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbPrintAdjustedValues and keyed "PrintAdjustedValues".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintAdjustedValues() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintAdjustedValues = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPrintAdjustedValues";
            __ctrl.UIPOPKey = "PrintAdjustedValues";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the adjusted-values check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl38;
            __ctrl38 = this.__BuildControlrcchbPrintAdjustedValues();
            __parser.AddParsedSubObject(__ctrl38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the adjusted-values row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl41;
            __ctrl41 = this.__BuildControl__control59();
            __ctrl.Add(__ctrl41);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl42;
            __ctrl42 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl42);
        }
        
        /// <summary>
        /// Builds the first right-column row as an RCHtmlTableRow with the ID
        /// rctrPrintAdjustedValues and the key shared by its label and check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintAdjustedValues() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintAdjustedValues = __ctrl;
            __ctrl.ID = "rctrPrintAdjustedValues";
            __ctrl.UIPOPKey = "PrintAdjustedValues";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl44 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control58(__ctrl44);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the reference-code option, keyed "PrintReferenceCode" like its check box and
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintReferenceCode() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintReferenceCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPrintReferenceCode";
            __ctrl.UIPOPKey = "PrintReferenceCode";
            __ctrl.Text = "[Referans Kodu Basılsın]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the reference-code row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl45;
            __ctrl45 = this.__BuildControlrclbPrintReferenceCode();
            __parser.AddParsedSubObject(__ctrl45);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbPrintReferenceCode and keyed "PrintReferenceCode".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintReferenceCode() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintReferenceCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPrintReferenceCode";
            __ctrl.UIPOPKey = "PrintReferenceCode";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the reference-code check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl46;
            __ctrl46 = this.__BuildControlrcchbPrintReferenceCode();
            __parser.AddParsedSubObject(__ctrl46);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the reference-code row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl44;
            __ctrl44 = this.__BuildControl__control62();
            __ctrl.Add(__ctrl44);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl45;
            __ctrl45 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl45);
        }
        
        /// <summary>
        /// Second right-column row, an RCHtmlTableRow with the ID rctrPrintReferenceCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintReferenceCode() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintReferenceCode = __ctrl;
            __ctrl.ID = "rctrPrintReferenceCode";
            __ctrl.UIPOPKey = "PrintReferenceCode";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl47 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control61(__ctrl47);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the reference-description option, keyed "PrintReferenceDescription".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintReferenceDescription() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintReferenceDescription = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPrintReferenceDescription";
            __ctrl.UIPOPKey = "PrintReferenceDescription";
            __ctrl.Text = "[Referans Adı Basılsın]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the reference-description row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control65() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl48;
            __ctrl48 = this.__BuildControlrclbPrintReferenceDescription();
            __parser.AddParsedSubObject(__ctrl48);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbPrintReferenceDescription and keyed like its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintReferenceDescription() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintReferenceDescription = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPrintReferenceDescription";
            __ctrl.UIPOPKey = "PrintReferenceDescription";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the reference-description check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl49;
            __ctrl49 = this.__BuildControlrcchbPrintReferenceDescription();
            __parser.AddParsedSubObject(__ctrl49);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the reference-description row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl47;
            __ctrl47 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl47);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl48;
            __ctrl48 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl48);
        }
        
        /// <summary>
        /// Third right-column row, an RCHtmlTableRow with the ID rctrPrintReferenceDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintReferenceDescription() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintReferenceDescription = __ctrl;
            __ctrl.ID = "rctrPrintReferenceDescription";
            __ctrl.UIPOPKey = "PrintReferenceDescription";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl50 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control64(__ctrl50);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the project-code option, keyed "PrintProjectCode".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintProjectCode() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintProjectCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPrintProjectCode";
            __ctrl.UIPOPKey = "PrintProjectCode";
            __ctrl.Text = "[Proje Kodu Basılsın]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the project-code row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl51;
            __ctrl51 = this.__BuildControlrclbPrintProjectCode();
            __parser.AddParsedSubObject(__ctrl51);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbPrintProjectCode and keyed "PrintProjectCode".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintProjectCode() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintProjectCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPrintProjectCode";
            __ctrl.UIPOPKey = "PrintProjectCode";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the project-code check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl52;
            __ctrl52 = this.__BuildControlrcchbPrintProjectCode();
            __parser.AddParsedSubObject(__ctrl52);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the project-code row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl50;
            __ctrl50 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl50);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl51;
            __ctrl51 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl51);
        }
        
        /// <summary>
        /// Fourth right-column row, an RCHtmlTableRow with the ID rctrPrintProjectCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintProjectCode() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintProjectCode = __ctrl;
            __ctrl.ID = "rctrPrintProjectCode";
            __ctrl.UIPOPKey = "PrintProjectCode";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl53 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control67(__ctrl53);
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the project-description option, keyed "PrintProjectDescription".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintProjectDescription() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintProjectDescription = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rclbPrintProjectDescription";
            __ctrl.UIPOPKey = "PrintProjectDescription";
            __ctrl.Text = "[Proje Adı Basılsın]";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the project-description row, 180 px by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 180px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl54;
            __ctrl54 = this.__BuildControlrclbPrintProjectDescription();
            __parser.AddParsedSubObject(__ctrl54);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Check box stored in rcchbPrintProjectDescription and keyed like its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintProjectDescription() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintProjectDescription = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcchbPrintProjectDescription";
            __ctrl.UIPOPKey = "PrintProjectDescription";
            return __ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell for the project-description check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl55;
            __ctrl55 = this.__BuildControlrcchbPrintProjectDescription();
            __parser.AddParsedSubObject(__ctrl55);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the project-description row with its label cell and check box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl53;
            __ctrl53 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl53);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl54;
            __ctrl54 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl54);
        }
        
        /// <summary>
        /// Last right-column row, an RCHtmlTableRow with the ID rctrPrintProjectDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintProjectDescription() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintProjectDescription = __ctrl;
            __ctrl.ID = "rctrPrintProjectDescription";
            __ctrl.UIPOPKey = "PrintProjectDescription";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl56 = ((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl)).Cells;
            this.__BuildControl__control70(__ctrl56);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the right column's rows top to bottom: adjusted values, reference code, reference
        /// description, project code, project description. These are five rows, the same count as
        /// the left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl59;
            __ctrl59 = this.__BuildControlrctrPrintAdjustedValues();
            __ctrl.Add(__ctrl59);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl60;
            __ctrl60 = this.__BuildControlrctrPrintReferenceCode();
            __ctrl.Add(__ctrl60);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl61;
            __ctrl61 = this.__BuildControlrctrPrintReferenceDescription();
            __ctrl.Add(__ctrl61);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl62;
            __ctrl62 = this.__BuildControlrctrPrintProjectCode();
            __ctrl.Add(__ctrl62);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl63;
            __ctrl63 = this.__BuildControlrctrPrintProjectDescription();
            __ctrl.Add(__ctrl63);
        }
        
        /// <summary>
        /// Creates the right nested table, 100% wide within its cell, stored in
        /// tblPrintDetailsColumn2 and filled by __BuildControl__control57.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblPrintDetailsColumn2() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblPrintDetailsColumn2 = __ctrl;
            __ctrl.Width = "100%";
            __ctrl.ID = "tblPrintDetailsColumn2";
            System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl1 = __ctrl.Rows;
            this.__BuildControl__control57(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Right outer cell of the print-details row, left-aligned and without a width, holding
        /// tblPrintDetailsColumn2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl53;
            __ctrl53 = this.__BuildControltblPrintDetailsColumn2();
            __parser.AddParsedSubObject(__ctrl53);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Puts the left column cell before the right one; swapping the calls swaps the columns,
        /// and the 250 px width would then apply to the right-hand side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl55;
            __ctrl55 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl55);
        }
        
        /// <summary>
        /// Single row of tblPrintDetails. VAlign top keeps both nested column tables aligned to the
        /// top of the row when one column renders taller than the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.VAlign = "top";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control34(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// tblPrintDetails has exactly this one row, holding the two column cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl59;
            __ctrl59 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl59);
        }
        
        /// <summary>
        /// Outer two-column table of the print-details group, stored in tblPrintDetails and linked
        /// to this page as TemplateControl. Zero cell padding and spacing leave the nested tables'
        /// own spacing as the only gap between the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblPrintDetails() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblPrintDetails = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.Width = "100%";
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            __ctrl.ID = "tblPrintDetails";
            System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl1 = __ctrl.Rows;
            this.__BuildControl__control32(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the print-details group. It adds tblPrintDetails to whatever container
        /// it is instantiated into, building new controls and reassigning the page fields on each
        /// call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltblPrintDetails();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Sets the print-details panel's template to a CompiledTemplateBuilder around
        /// __BuildControl__control31. As with the options group, the check boxes inside do not
        /// exist until the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
        }
        
        /// <summary>
        /// Creates the print-details group, stored in rcdgPrintDetails, at 100 percent width;
        /// rcdgOptions sets no width. Its caption is bracketed placeholder text, and its InnerPanel
        /// is filled by __BuildControl__control30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgPrintDetails() {
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgPrintDetails = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rcdgPrintDetails";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.GroupCaption = "[Basım Seçenekleri]";
            global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl4;
            __ctrl4 = __ctrl.InnerPanel;
            this.__BuildControl__control30(__ctrl4);
            return __ctrl;
        }
        
        /// <summary>
        /// Single cell of the second outer row; it holds only the print-details group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl5;
            __ctrl5 = this.__BuildControlrcdgPrintDetails();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Gives the second outer row its single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl30;
            __ctrl30 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl30);
        }
        
        /// <summary>
        /// Second row of tblGeneralLedger, a plain HtmlTableRow with no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = __ctrl.Cells;
            this.__BuildControl__control28(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two outer rows: the options group first, then the print-details group below it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl31;
            __ctrl31 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl31);
        }
        
        /// <summary>
        /// Creates the outermost table, stored in tblGeneralLedger and linked to this page as
        /// TemplateControl. Its full width comes from an inline style attribute, while the nested
        /// tables use the Width property; both render at 100% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblGeneralLedger() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblGeneralLedger = __ctrl;
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%");
            __ctrl.ID = "tblGeneralLedger";
            System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl1 = __ctrl.Rows;
            this.__BuildControl__control2(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the cphCustom1 placeholder: the language bag first, then
        /// tblGeneralLedger. None of these controls exist in the page tree until the master page
        /// instantiates this template into its placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl2;
            __ctrl2 = this.__BuildControlLangBag();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl3;
            __ctrl3 = this.__BuildControltblGeneralLedger();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Body for cphCustom2; it adds only a newline. Supplying the template still replaces any
        /// default content the master page defines for that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Body for cphCustom3, a single newline literal like cphCustom2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Body for cphCustom4, again just a newline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Body for cphCustom5, the last of the four newline-only templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Configures the page before any content exists: master page path, title, event
        /// validation, culture, then one template per placeholder. MasterPageFile can only be set
        /// up to PreInit, so it is assigned here, during FrameworkInitialize, before any of that
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nptemelset_accounting_reports_generalledger_aspx __ctrl) {
            __ctrl.MasterPageFile = @"~/NMasterPages/Filtering.master";
            // The title is bracketed placeholder text, set on the page before any content template
            // is registered.
            __ctrl.Title = "[Defteri Kebir]";
            // With event validation off, values posted back for list and other controls are not
            // checked against the values registered while rendering, so out-of-list postback
            // values reach the page instead of raising an exception.
            __ctrl.EnableEventValidation = false;
            // InitializeCulture runs before the content templates are registered or any control is
            // built, so whatever culture it sets is in force when the controls are later created.
            this.InitializeCulture();
            // Each name passed to AddContentTemplate must match a ContentPlaceHolder ID in the
            // master page chain; an unmatched name raises an error when the master page is
            // applied.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Five whitespace literals added directly to the page. A page with a master page may
            // hold only whitespace outside its content templates, so these carry no markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs early in the page life cycle and sets the order that the rest depends on: base
        /// setup, then the string resource pointer, then the control tree, then dependencies, then
        /// input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before any CreateResourceBasedLiteralControl call; offset 0
            // means slices such as the one in __BuildControl__control20 are measured from the
            // start of __stringResource.
            this.SetStringResourcePointer(global::ASP.nptemelset_accounting_reports_generalledger_aspx.__stringResource, 0);
            // Passes the page itself as the root; __BuildControlTree sets page properties on it
            // and adds the top-level whitespace literals under it.
            this.__BuildControlTree(this);
            // Adds the 26 wrapped paths from the constructor as file dependencies of this
            // response, using the shared static object rather than a per-request copy.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_accounting_reports_generalledger_aspx.__fileDependencies);
            // ValidateInput marks Form, QueryString and Cookies for request validation; each
            // collection is checked when first read, and markup-like content raises
            // HttpRequestValidationException at that point.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer that the page framework reads as this page type's hash. It is a
        /// literal, so it stays the same whatever the control tree builds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1627208127;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It only forwards to the base page's ProcessRequest, which runs
        /// the full page life cycle, including FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
