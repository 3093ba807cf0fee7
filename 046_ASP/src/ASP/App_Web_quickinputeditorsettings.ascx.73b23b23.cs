/*
 * Builds the server-side control tree for a collapsible settings user control: two toggle images
 * and a hidden panel that holds a fixed-width table. The table's first row shows a panel of three
 * settings editors in a 250-pixel scrolling box. Its second row pairs a label with an integer
 * numeric editor, and its third holds reset and apply buttons wired to handlers from the base
 * class. FrameworkInitialize drives the build: it calls BuildControlTree, which calls one build
 * method per control. Each build method creates its control, stores it in the inherited field of
 * the same name and nests its children in markup order. The second namespace holds a small factory
 * that constructs the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from the code-behind class, which declares the fields assigned below (LangBag,
    /// pnlQuick, rcneDefaultRowNumber and the rest) and the DoResetFilter and DoApplyFilter
    /// handlers, since none of them is declared in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_quickinputeditorsettings_ascx : global::NUserControls_NPCommon_QuickInputEditorSettings {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of this type; the constructor sets it to
        /// true the first time any instance is built, and it stays true afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_quickinputeditorsettings_ascx() {
            // The template control derives its app-relative source directory from this path, so it
            // is set first, before any child is created or any relative URL is resolved against
            // it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/QuickInputEditorSettings.ascx";
            if ((global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag with only an ID and no stylesheet skin; BuildControlTree adds
        /// it as the very first child of this control, ahead of the callback helper and both
        /// images.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the callback helper with a single newline literal as its only child content; like
        /// the language bag, it gets no stylesheet skin applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.RCCallBackHelper @__BuildControlrccbhCollapseExpandControl() {
            global::Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.RCCallBackHelper();
            this.rccbhCollapseExpandControl = @__ctrl;
            @__ctrl.ID = "rccbhCollapseExpandControl";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the collapse image; like every skinned control here, it stores itself in its
        /// inherited field before its properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgCollapseControl() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgCollapseControl = @__ctrl;
            // The page's stylesheet theme is applied before ID, ImageUrl and style are set, so any
            // of those explicit values win over a skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgCollapseControl";
            // The inline style that follows goes through IAttributeAccessor into the raw attribute
            // collection; its display: none hides this image at first render, the opposite of the
            // expand image.
            @__ctrl.ImageUrl = "~/NImages/um_collapse.jpg";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; vertical-align: middle; display: none");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgExpandControl() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgExpandControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgExpandControl";
            // The expand image's style omits display: none, so in the first rendered markup it is
            // the visible image while the collapse image and pnlQuick are both hidden.
            @__ctrl.ImageUrl = "~/NImages/um_expand.jpg";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; vertical-align: middle;");
            return @__ctrl;
        }
        
        /// <summary>
        /// All three settings editors are built the same way: create, store in the inherited field,
        /// apply the skin, set the ID; no other properties are set on them here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCUIQuickInputEditorSettingsControl @__BuildControlucRCUIQuickInputEditorSettingsControl() {
            global::Dorlevel.WEB.UI.Editors.RCUIQuickInputEditorSettingsControl @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCUIQuickInputEditorSettingsControl();
            this.ucRCUIQuickInputEditorSettingsControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucRCUIQuickInputEditorSettingsControl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDALQuickInputEditorSettingsControl @__BuildControlucRCDALQuickInputEditorSettingsControl() {
            global::Dorlevel.WEB.UI.Editors.RCDALQuickInputEditorSettingsControl @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDALQuickInputEditorSettingsControl();
            this.ucRCDALQuickInputEditorSettingsControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucRCDALQuickInputEditorSettingsControl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorSettingsControl @__BuildControlucRCQuickInputEditorSettingsControl() {
            global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorSettingsControl @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorSettingsControl();
            this.ucRCQuickInputEditorSettingsControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucRCQuickInputEditorSettingsControl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three settings editors in the order UI, DAL, then the plain one; render order
        /// follows this add order, so reordering these calls reorders them on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlQuickInputEditorSettings() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlQuickInputEditorSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlQuickInputEditorSettings";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals only reproduce the markup's line breaks and indentation
            // between children; dropping them changes rendered whitespace, not behaviour.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCUIQuickInputEditorSettingsControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlucRCUIQuickInputEditorSettingsControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCDALQuickInputEditorSettingsControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlucRCDALQuickInputEditorSettingsControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorSettingsControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlucRCQuickInputEditorSettingsControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the first table row. ColSpan 2 makes it span both cells of the
        /// label and editor row below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The divQS element is plain literal markup split into two concatenated string parts,
            // not a server control. Server code cannot reach it by ID. Its auto overflow and fixed
            // 250 by 250 pixel size make the settings panel scroll inside it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div id=\"divQS\" style=\"overflow: auto; height: 250px;width:250px\">\r\n     " +
                            "               "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlpnlQuickInputEditorSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cell collection with its one wide cell; the row passes in its own
        /// Cells collection rather than receiving a cell back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The first row is top-aligned, so the scrolling settings box sits at the top of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.VAlign = "top";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the row-count editor. The Text string is set after the skin
        /// is applied, so a skin cannot override it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDefaultRowNumber() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbDefaultRowNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDefaultRowNumber";
            @__ctrl.Text = "Satır Sayısı";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the second row; it holds only the label between two whitespace literals and
        /// sets no alignment of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbDefaultRowNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row-count numeric editor, 30 pixels wide, with the skin applied before the
        /// mode, width and ID, so those explicit values win.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneDefaultRowNumber() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneDefaultRowNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Int32 data mode makes the editor hold whole numbers in the 32-bit signed integer
            // range, for example at most 2147483647.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int32;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcneDefaultRowNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the second row, left-aligned, holding the numeric editor; with the label
        /// cell it gives the two columns that the colspan-2 cells span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcneDefaultRowNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell before the editor cell, so the label renders to the left of the
        /// editor in the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reset button. Focus and pressed-state flags, a 75-pixel width and the Reset
        /// button type are set after the skin, so they override skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcibtResetFilter() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibtResetFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Focusable = true;
            @__ctrl.ShowPressed = true;
            @__ctrl.ShowFocused = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Reset;
            @__ctrl.ID = "rcibtResetFilter";
            @__ctrl.Text = "[Temizle]";
            // The handler is attached while FrameworkInitialize builds the tree, so it is in place
            // before postback events are raised. DoResetFilter must match the signature of the
            // button's Click event.
            @__ctrl.Click += this.DoResetFilter;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the apply button the same way as the reset button, but with the OK button type
        /// and DoApplyFilter as its Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcibtApplyFilter() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcibtApplyFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Focusable = true;
            @__ctrl.ShowFocused = true;
            @__ctrl.ShowPressed = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            @__ctrl.ID = "rcibtApplyFilter";
            @__ctrl.Text = "[Uygula]";
            // DoApplyFilter comes from the base class and runs when a postback is raised by this
            // button.
            @__ctrl.Click += this.DoApplyFilter;
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell of the third row, spanning both columns; the reset button is added before
        /// the apply button, so it renders first, on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcibtResetFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcibtApplyFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three rows in order: the scrolling settings panel, then the label and editor
        /// pair, then the button pair. This order is the visual top-to-bottom order of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the settings table and stores it in its inherited field; the table itself gets no
        /// stylesheet skin and only ID, width and rows are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblQuickInputEditorSettings() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblQuickInputEditorSettings = @__ctrl;
            @__ctrl.ID = "tblQuickInputEditorSettings";
            // HtmlTable takes its width as a string attribute, so the unit is part of the value
            // rather than a Unit object.
            @__ctrl.Width = "200px";
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer panel that wraps the whole table; it is the last child added to this
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlQuick() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlQuick = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlQuick";
            // A zero-pixel width with no border style means the panel draws no border around the
            // table.
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltblQuickInputEditorSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children in order: language bag, callback helper, collapse image,
        /// expand image, then the hidden panel. Each is separated by a newline literal, and
        /// together they form this control's entire child collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::Dorlevel.WEB.RCCallBackHelper @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbhCollapseExpandControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControlimgCollapseControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Image @__ctrl4;
            @__ctrl4 = this.@__BuildControlimgExpandControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.@__BuildControlpnlQuick();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the tree is built. Every inherited control field is
        /// therefore assigned, and every handler attached, before later lifecycle stages of the
        /// base class can touch them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds only a private constructor and a private static creation method for the user control
    /// above.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_quickinputeditorsettings_ascx_73b23b23 {
        
        /// <summary>
        /// A private, empty constructor, so the class is only used through its static member and no
        /// instance of it is made from outside.
        /// </summary>
        private FastObjectFactory_app_web_quickinputeditorsettings_ascx_73b23b23() {
        }
        
        /// <summary>
        /// Returns a new user control typed as object. The constructor sets the virtual path, but
        /// the control tree is only built later, when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_nusercontrols_npcommon_quickinputeditorsettings_ascx() {
            return new global::ASP.nusercontrols_npcommon_quickinputeditorsettings_ascx();
        }
    }
}
