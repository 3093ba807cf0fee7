/*
 * Builds part of this user control's tree: an additional-information view (vEI) with three groups,
 * the last of which, dgEBI, gets its body from a template that creates table t12, and a run of
 * rows that each pair a fixed-width label cell with an editor cell. Each builder creates its
 * control, stores it in the class field where one exists, sets its properties, then calls further
 * builders for its children. Finished controls are returned upward and added to their parent in
 * call order, which is also render order. Within a row, label, editor and distinct-list extender
 * are tied only by matching strings: a shared UIPOPKey and a TargetControlID naming the editor.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Extender;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel;
    using Dorlevel.WEB.UI.Container;
    using Infragistics.WebUI.WebSchedule;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.WebHtmlEditor;
    using Infragistics.WebUI.WebCombo;
    using Infragistics.WebUI.UltraWebNavigator;
    using Infragistics.WebUI.Shared;
    
    
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : NUserControls_NPTemelSet_Customer_AccountCard {
        
        /// <summary>
        /// Fills the cell collection of the row made by __BuildControl__control256 with the one
        /// cell returned by __BuildControl__control258, so as built here the t12 table has one row
        /// holding one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control257(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control258();
            // HtmlTableCellCollection.Add appends, so if more cells are added here later their
            // left-to-right order is the order of these Add calls.
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the single row of t12. It is not kept in any field, so code that needs it later
        /// has to reach it through t12.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control256() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The cells are filled before the row is returned, so the caller only ever receives a
            // complete row and adds it to the table in one step.
            this.__BuildControl__control257(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the one row to t12's row collection; row order in the table follows the order of
        /// Add calls in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control255(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control256();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds table t12 and keeps it in the t12 field. It is called from the body of dgEBI's
        /// inner template, so it runs each time that template is instantiated, and each run assigns
        /// a new table to the field, leaving t12 pointing at the most recent one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt12() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The field is set before any property is assigned, so the field and the returned
            // control are always the same object.
            this.t12 = @__ctrl;
            // Records this user control as the table's owning template even though the table will
            // sit inside the panel's template container rather than directly under this control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "t12";
            // CellPadding and CellSpacing become the table's cellpadding and cellspacing
            // attributes: 0 means no space inside a cell, 3 means three pixels between adjacent
            // cells.
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            // HtmlTable.Width is a plain string written out as the width attribute, so "100%"
            // makes the table fill its container; it is not checked or parsed here.
            @__ctrl.Width = "100%";
            // Rows are added last, after the table's own attributes, through
            // __BuildControl__control255, which adds one row.
            this.__BuildControl__control255(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of dgEBI's inner template. It receives whatever control the template is
        /// instantiated into and appends, in order, a whitespace literal, the t12 table and another
        /// whitespace literal; the literals only reproduce the markup's indentation in the rendered
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control254(System.Web.UI.Control __ctrl) {
            // Going through IParserAccessor rather than Controls.Add lets the container's own
            // handling of parsed children decide where each object ends up, since a control class
            // may override AddParsedSubObject.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControlt12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Attaches no controls itself: it wraps __BuildControl__control254 in a
        /// CompiledTemplateBuilder and sets that as the panel's InnerTemplate. The template's
        /// contents, including t12, are only created when the panel instantiates the template, at
        /// which point the builder calls the wrapped method with the container, so t12 is only set
        /// once that happens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control253(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control254));
        }
        
        /// <summary>
        /// Builds the dgEBI group, stores it in its field, applies the stylesheet skin, sets ID,
        /// texts, image and width, and then configures two of its sub-objects: the description cell
        /// style and the inner panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgEBI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgEBI = @__ctrl;
            // The skin is applied before the property assignments, so values from the page's
            // stylesheet theme act as defaults and every property set below overrides them; moving
            // this call after the assignments would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgEBI";
            @__ctrl.Description = "Description";
            @__ctrl.UIPOPKey = "EntityBranchAvail";
            @__ctrl.GroupCaption = "Caption";
            // The leading tilde marks an application-relative path; it has to be resolved through
            // the control, for example with ResolveUrl, before a browser can use it as a URL.
            @__ctrl.ImageURL = "~/NImages/isletme_sube.png";
            // A Unit of 100 in Percentage renders as "100%", the same width the t12 table inside
            // this group is given.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Both calls change sub-objects that the group already owns rather than replacing
            // them: __BuildControl__control252 styles DescriptionCellStyle, and
            // __BuildControl__control253 only hands InnerPanel its template, so the inner table
            // does not exist yet when this method returns.
            this.__BuildControl__control252(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control253(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the vEI view, stores it in its field, gives it a fixed caption and appends three
        /// groups built by dgAEI, dgANs and dgEBI builders, each preceded by a whitespace literal
        /// and followed at the end by one more.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvEI() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vEI = @__ctrl;
            @__ctrl.ID = "vEI";
            // The caption is a fixed literal string assigned directly; no lookup by key is done
            // for it in this method.
            @__ctrl.Caption = "Ek Bilgiler";
            // Children are added through IParserAccessor, so RCPagePartView's handling of parsed
            // children decides where the groups are placed inside the view.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.__BuildControldgAEI();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2;
            @__ctrl2 = this.__BuildControldgANs();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl3;
            // dgEBI is built and appended last, so of the three groups it comes last in the view's
            // child order and therefore renders after dgAEI and dgANs.
            @__ctrl3 = this.__BuildControldgEBI();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the width of the TableItemStyle it is given to 150 pixels, the same width the label
        /// cells below receive through their inline style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control259(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the label for user-defined string 1 and stores it in lbUserDefinedString1. Its
        /// UIPOPKey, Supplemental.UserDefinedString1, is the same value the row's editor
        /// RCTextEdit18 carries, so the two should be kept in step when either is changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString1 = @__ctrl;
            // As with the group above, the skin goes on first so that the ID, Text and UIPOPKey
            // set next take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString1";
            // The same fixed text is assigned to every user-defined string label in this section;
            // only the ID and the number at the end of the UIPOPKey differ between them.
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of row 1: a td element holding lbUserDefinedString1 between two
        /// whitespace literals. It has no ID and no field, so it is reached only through the row's
        /// Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control264() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The tag name passed to the constructor makes this a td cell, and the width is
            // written as a raw style attribute through IAttributeAccessor, so the string goes out
            // exactly as given rather than through a typed Width property.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllbUserDefinedString1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editor for row 1 and stores it in RCTextEdit18. DataField follows the pattern
        /// CASABITEKEKR.KULLnS with n equal to the row number, so row 1 uses KULL1S and row 4 uses
        /// KULL4S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit18() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is the string the distinct-list extender of row 1 uses to find this editor;
            // renaming it means changing that TargetControlID as well.
            @__ctrl.ID = "RCTextEdit18";
            @__ctrl.DataField = "CASABITEKEKR.KULL1S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the distinct-list extender of row 1. Numbers run in step across rows: for row n
        /// the editor is RCTextEdit(17+n) and the extender RCDBDistinctList(12+n), so row 1 gives
        /// RCTextEdit18 and RCDBDistinctList13, and row 5 gives RCTextEdit22 and
        /// RCDBDistinctList17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList13() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList13";
            // The link to the editor is only this string, so nothing checks at compile time that a
            // control named RCTextEdit18 exists; both are built into the same cell by
            // __BuildControl__control265.
            @__ctrl.TargetControlID = "RCTextEdit18";
            // LoadingDescription is a fixed text passed to the extender as-is.
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            // The list area is 140 by 100 pixels, set as fixed Unit values in Pixel.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of row 1: the RCTextEdit18 editor first, then its
        /// RCDBDistinctList13 extender, each wrapped in whitespace literals. Unlike the label cell,
        /// no width is set on this cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control265() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            // The editor is added to the cell before its extender, so it comes first among the
            // cell's children.
            @__ctrl1 = this.__BuildControlRCTextEdit18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
            @__ctrl2 = this.__BuildControlRCDBDistinctList13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of row 1 in order, label cell first and editor cell second; because
        /// Add appends, this order is the left-to-right column order in the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control263(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control264();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control265();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds row 1 as an RCHtmlTableRow, stores it in rcrowUDFString1 and gives it its ID
        /// before filling its cells. The finished row is returned to whichever builder places it in
        /// the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString1() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString1 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString1";
            // Cells are added through __BuildControl__control263, which puts the label cell before
            // the editor cell.
            this.__BuildControl__control263(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for user-defined string 2, stored in lbUserDefinedString2, with UIPOPKey
        /// Supplemental.UserDefinedString2, matching editor RCTextEdit19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString2";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of row 2: a td with the 150-pixel inline width holding lbUserDefinedString2,
        /// so it lines up with the label column of row 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control267() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllbUserDefinedString2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for row 2, stored in RCTextEdit19: with n = 2 the pattern gives 17 + 2 = 19 for
        /// the control number and KULL2S for the data field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit19() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit19";
            @__ctrl.DataField = "CASABITEKEKR.KULL2S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for row 2, stored in RCDBDistinctList14 (12 + 2), pointing by ID at
        /// RCTextEdit19 with the same fixed description and 140 by 100 pixel size as in row 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList14() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList14";
            // Must name the ID set in __BuildControlRCTextEdit19; changing either string alone
            // breaks the link between the list and its editor.
            @__ctrl.TargetControlID = "RCTextEdit19";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of row 2: RCTextEdit19 followed by RCDBDistinctList14, each between
        /// whitespace literals, with no width of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control268() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlRCTextEdit19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
            @__ctrl2 = this.__BuildControlRCDBDistinctList14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of row 2, label cell before editor cell, so the columns line up with
        /// row 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control266(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control267();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control268();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds row 2 and stores it in rcrowUDFString2; its cells come from
        /// __BuildControl__control266.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString2() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString2 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString2";
            this.__BuildControl__control266(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for user-defined string 3, stored in lbUserDefinedString3, keyed
        /// Supplemental.UserDefinedString3 like editor RCTextEdit20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString3";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of row 3: lbUserDefinedString3 in a td with the same 150-pixel inline width as
        /// the other label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control270() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllbUserDefinedString3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for row 3, stored in RCTextEdit20 (17 + 3), bound to KULL3S. Here UIPOPKey is
        /// assigned before DataField, the reverse of the other editors; both are plain property
        /// assignments made after the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit20() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit20";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString3";
            @__ctrl.DataField = "CASABITEKEKR.KULL3S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for row 3, stored in RCDBDistinctList15 (12 + 3), targeting RCTextEdit20 by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList15() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList15";
            @__ctrl.TargetControlID = "RCTextEdit20";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of row 3: RCTextEdit20 followed by RCDBDistinctList15, each between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control271() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlRCTextEdit20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
            @__ctrl2 = this.__BuildControlRCDBDistinctList15();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of row 3 in label-then-editor order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control269(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control270();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control271();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds row 3 and stores it in rcrowUDFString3; its cells come from
        /// __BuildControl__control269.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString3() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString3 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString3";
            this.__BuildControl__control269(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for user-defined string 4, stored in lbUserDefinedString4, keyed
        /// Supplemental.UserDefinedString4 like editor RCTextEdit21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString4";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of row 4: lbUserDefinedString4 in a td with the 150-pixel inline width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control273() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllbUserDefinedString4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for row 4, stored in RCTextEdit21 (17 + 4), bound to KULL4S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit21() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit21";
            @__ctrl.DataField = "CASABITEKEKR.KULL4S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for row 4, stored in RCDBDistinctList16 (12 + 4), targeting RCTextEdit21 by ID,
        /// with the same size and description as the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList16() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList16";
            @__ctrl.TargetControlID = "RCTextEdit21";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of row 4: RCTextEdit21 followed by RCDBDistinctList16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control274() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlRCTextEdit21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
            @__ctrl2 = this.__BuildControlRCDBDistinctList16();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of row 4, label cell first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control272(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control273();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control274();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds row 4 and stores it in rcrowUDFString4; its cells come from
        /// __BuildControl__control272.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString4() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString4 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString4";
            this.__BuildControl__control272(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for user-defined string 5, stored in lbUserDefinedString5, keyed
        /// Supplemental.UserDefinedString5 like editor RCTextEdit22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString5";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of row 5: lbUserDefinedString5 in a td with the 150-pixel inline width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control276() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllbUserDefinedString5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for row 5, stored in RCTextEdit22 (17 + 5), bound to KULL5S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit22() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit22";
            @__ctrl.DataField = "CASABITEKEKR.KULL5S";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for row 5, stored in RCDBDistinctList17 (12 + 5), targeting RCTextEdit22 by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList17() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList17";
            @__ctrl.TargetControlID = "RCTextEdit22";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of row 5: RCTextEdit22 followed by RCDBDistinctList17, each between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control277() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlRCTextEdit22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
            @__ctrl2 = this.__BuildControlRCDBDistinctList17();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of row 5 in label-then-editor order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control275(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control276();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control277();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds row 5 and stores it in rcrowUDFString5; its cells come from
        /// __BuildControl__control275.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFString5() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFString5 = @__ctrl;
            @__ctrl.ID = "rcrowUDFString5";
            this.__BuildControl__control275(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for user-defined string 6, stored in lbUserDefinedString6, with UIPOPKey
        /// Supplemental.UserDefinedString6; by the row pattern its editor would be RCTextEdit23
        /// bound to KULL6S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbUserDefinedString6() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbUserDefinedString6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbUserDefinedString6";
            @__ctrl.Text = "[Kullanıcı Tanımlı Saha]";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of row 6: lbUserDefinedString6 in a td with the 150-pixel inline width,
        /// wrapped in whitespace literals like the other label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control279() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllbUserDefinedString6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
    }
}
