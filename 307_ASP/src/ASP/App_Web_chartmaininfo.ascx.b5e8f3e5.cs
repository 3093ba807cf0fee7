/*
 * Builds the control tree for a record-editing user control. The tree is a language bag, then an
 * update panel that holds a tabbed viewer with five views, each made of a captioned group and a
 * table of label and editor pairs. The constructor reads a shared string resource once per type.
 * FrameworkInitialize points the control at that resource and then calls __BuildControlTree. That
 * call works down through one builder method per control; each builder creates its control, stores
 * it in a field, sets properties and attaches children in markup order. Parts inside templates are
 * built only when their container instantiates the template, so until then the fields set inside
 * them stay null.
 */
using System.Diagnostics;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
/// <summary>
/// Concrete control type that fills in the fields declared on its base type and wires the
/// account-code editor to the base type's OnAccountCodeChanged handler. Every builder assigns its
/// field before attaching the control to a parent, so code in the base type can reach each control
/// by field once its builder has run.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScope()]
public class nusercontrols_nptemelset_accounting_chartmaininfo_ascx : global::NUserControls_NPTemelSet_Accounting_ChartMainInfo {
    
    /// <summary>
    /// Set once the string resource has been read, so later instances skip the read. It is static,
    /// so the flag is shared by every instance of this type in the application domain.
    /// </summary>
    private static bool __initialized;

    /// <summary>
    /// Holds the resource that CreateResourceBasedLiteralControl slices by offset and length. It is
    /// filled by the first instance constructed and reused by all later ones.
    /// </summary>
    private static object __stringResource;

    /// <summary>
    /// Sets the control's app-relative path and loads the shared string resource on first use.
    /// Child controls are not built here; that happens in FrameworkInitialize.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public nusercontrols_nptemelset_accounting_chartmaininfo_ascx() {
        // The path is assigned before anything else so that relative URLs and theme lookups made
        // later in the life cycle resolve against the control's own location.
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/ChartMainInfo.ascx";
        // On first construction the flag is false, so ReadStringResource runs; every later
        // construction finds it true and reuses the stored resource.
        if ((global::ASP.nusercontrols_nptemelset_accounting_chartmaininfo_ascx.__initialized == false)) {
            global::ASP.nusercontrols_nptemelset_accounting_chartmaininfo_ascx.__stringResource = this.ReadStringResource();
            // The flag is set only after the resource has been stored, so an instance that finds
            // it true always finds the resource field already filled.
            global::ASP.nusercontrols_nptemelset_accounting_chartmaininfo_ascx.__initialized = true;
        }
    }

    /// <summary>
    /// Creates the language bag, stores it in LangBag and gives it the ID "LangBag". The tree
    /// builder adds it as the first child, ahead of the update panel.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        this.LangBag = @__ctrl;
        @__ctrl.ID = "LangBag";
        return @__ctrl;
    }

    /// <summary>
    /// Sets the description-cell width of the account-card group to 150px. This is the same width
    /// given inline to every label cell in the card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
    }

    /// <summary>
    /// Creates the nested tree user control AT, which sits beside the main field table inside the
    /// account-card group's template.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx __BuildControlAT() {
        global::ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx();
        this.AT = @__ctrl;
        // Because the control is created with new rather than loaded from its path,
        // InitializeAsUserControl is what lets it run its own initialization and build its child
        // tree against this page.
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "AT";
        return @__ctrl;
    }

    /// <summary>
    /// Builds the account-code label. It carries the same UIPOPKey, "AccountCode", as the editor
    /// rcteAccCode, which pairs the two by key.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblAccCode() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclblAccCode = @__ctrl;
        // The skin is applied before ID and UIPOPKey are set. Property values assigned after
        // ApplyStyleSheetSkin override any that the skin supplied, so these explicit values win.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclblAccCode";
        // The key string matches the one on rcteAccCode; changing one without the other breaks
        // that pairing.
        @__ctrl.UIPOPKey = "AccountCode";
        return @__ctrl;
    }

    /// <summary>
    /// Builds the label cell of the account-code row: a td of width 150px with the label placed
    /// between two whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        // The width is written as a raw style attribute instead of through a property, so it is
        // rendered exactly as given.
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        // The label builder also assigns rclblAccCode, so the field is set by the time this cell
        // returns.
        @__ctrl1 = this.__BuildControlrclblAccCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the account-code text editor, bound to HESAP_KODU. It is the only control in this
    /// tree with AutoPostBack set and an event handler attached.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAccCode() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAccCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAccCode";
        // With AutoPostBack on, a value change posts back to the server right away instead of
        // waiting for another control to submit.
        @__ctrl.AutoPostBack = true;
        @__ctrl.DataField = "HESAP_KODU";
        @__ctrl.UIPOPKey = "AccountCode";
        // ValueChange is routed to OnAccountCodeChanged, which is not declared in this type, so it
        // resolves to the base type. That handler is the only server-side behaviour wired in this
        // file.
        @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.OnAccountCodeChanged);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the label that sits in tdLevelTemplate beside the account-code editor. It has an ID
    /// but no UIPOPKey and no text, so whatever it shows must be set at runtime.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbLevelTemplate() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbLevelTemplate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbLevelTemplate";
        return @__ctrl;
    }

    /// <summary>
    /// Builds the server-side cell tdLevelTemplate with 3px padding and middle vertical alignment,
    /// holding rclbLevelTemplate.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdLevelTemplate() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        // Keeping the cell in a field lets the base type reach it directly, for example to change
        // the cell's attributes or visibility.
        this.tdLevelTemplate = @__ctrl;
        @__ctrl.Attributes["style"] = "padding: 3px";
        @__ctrl.VAlign = "middle";
        @__ctrl.ID = "tdLevelTemplate";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbLevelTemplate();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the account-code row. It starts with a slice of the shared
    /// resource at offset 0, length 319, adds rcteAccCode, then a literal that closes a td, then
    /// the server cell tdLevelTemplate, then a literal closing a tr and a table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 319, true));
        // The closing tags in the literals after the editor have no opening tags in any literal
        // here, so those openings must come from the resource slice before it. The editor and
        // tdLevelTemplate thus sit inside a nested inline table.
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAccCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    "));
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        // tdLevelTemplate is added as a child of this cell rather than of a row, so it renders
        // inside the nested table markup and not as a sibling of this cell.
        @__ctrl2 = this.__BuildControltdLevelTemplate();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the two cells of the account-code row: label cell first, then editor cell. The order of
    /// the Add calls sets the column order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control10();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control11();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the account-code row. It has no ID and no field, so code can reach it only through
    /// the card table's Rows collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control9(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the account-name label, keyed "AccountDesc", the same key as rcteAccName.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblAccName() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclblAccName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclblAccName";
        @__ctrl.UIPOPKey = "AccountDesc";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the account-name row, 150px wide like the other label cells in the card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclblAccName();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the account-name editor, 350px wide, bound to HS_ADI and keyed "AccountDesc".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAccName() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAccName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAccName";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        // DataField names the column this editor reads and writes. It must match the column name
        // in whatever record the base type binds.
        @__ctrl.DataField = "HS_ADI";
        @__ctrl.UIPOPKey = "AccountDesc";
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the account-name row. It has no width of its own, so the table layout decides
    /// its width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAccName();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of the account-name row, in that order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control14();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control15();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the account-name row, second in the card table, with no ID and no field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control13(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the foreign-language account-name label, keyed "ForeignLangAccountDesc".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblForeignAccName() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclblForeignAccName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclblForeignAccName";
        @__ctrl.UIPOPKey = "ForeignLangAccountDesc";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the foreign-name row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclblForeignAccName();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the foreign-name editor, 350px wide to match the account-name editor, bound to
    /// HS_YD_ADI.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteForeignAccName() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteForeignAccName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteForeignAccName";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        @__ctrl.DataField = "HS_YD_ADI";
        @__ctrl.UIPOPKey = "ForeignLangAccountDesc";
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the foreign-name row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteForeignAccName();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of the foreign-name row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control17();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control18();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the foreign-name row. Unlike the plain rows around it, this row is an RCHtmlTableRow,
    /// kept in RCHtmlTableRow1 and carrying its own UIPOPKey.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow1() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow1 = @__ctrl;
        @__ctrl.ID = "RCHtmlTableRow1";
        // The row uses the same key, "ForeignLangAccountDesc", as its label and editor, so the row
        // and its contents are tied to one key.
        @__ctrl.UIPOPKey = "ForeignLangAccountDesc";
        this.__BuildControl__control16(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the group-code label, keyed "GroupCode".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGroupCode() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclblGroupCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclblGroupCode";
        @__ctrl.UIPOPKey = "GroupCode";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the group-code row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclblGroupCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the group-code editor: 70px wide, bound to HS_GRKOD, keyed "GroupCode".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteGroupCode() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteGroupCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteGroupCode";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        // DescriptionObjID holds "rcluGroupName", the ID of the lookup-description control built
        // for the same cell. The two IDs must match exactly.
        @__ctrl.DescriptionObjID = "rcluGroupName";
        @__ctrl.DataField = "HS_GRKOD";
        @__ctrl.UIPOPKey = "GroupCode";
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcluGroupName, the description control named by rcteGroupCode. It is 100% wide and
    /// bound to CLC_HSGRUPISIM. It has no UIPOPKey, unlike the editor it serves.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluGroupName() {
        global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcluGroupName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        @__ctrl.ID = "rcluGroupName";
        // Its DataField differs from the editor's HS_GRKOD, so the code and its description come
        // from separate columns.
        @__ctrl.DataField = "CLC_HSGRUPISIM";
        return @__ctrl;
    }

    /// <summary>
    /// Group-code editor cell. Its content is: resource slice at offset 319, length 337 (which
    /// starts where the first slice, 0 plus 319, ends); the editor; literal markup closing a td and
    /// opening a td of width 100%; the description control; and a final slice at offset 656 (319
    /// plus 337), length 274.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(319, 337, true));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteGroupCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"width: 100%\">\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl2;
        // The description control goes into the 100%-wide cell opened by the preceding literal, so
        // it takes the width the code editor leaves.
        @__ctrl2 = this.__BuildControlrcluGroupName();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(656, 274, true));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of the group-code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control21();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control22();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the group-code row, fourth in the card table, with no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control20(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the account-type label, keyed "InternalAccountType" like the combo box rccbAccType.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblAccType() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclblAccType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclblAccType";
        @__ctrl.UIPOPKey = "InternalAccountType";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the account-type row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclblAccType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// First item of the account-type combo: value "A".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control28() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "[A-AKTİF]";
        @__ctrl.Value = "A";
        return @__ctrl;
    }

    /// <summary>
    /// Second combo item: value "P".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control29() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "[P-PASİF]";
        @__ctrl.Value = "P";
        return @__ctrl;
    }

    /// <summary>
    /// Third combo item: value "G".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control30() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "[G-GELİR]";
        @__ctrl.Value = "G";
        return @__ctrl;
    }

    /// <summary>
    /// Fourth combo item: value "I". The value differs from the first letter of its display text,
    /// so code must compare against "I" and not against the text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control31() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "[I-GİDER]";
        @__ctrl.Value = "I";
        return @__ctrl;
    }

    /// <summary>
    /// Fifth combo item: value "N".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control32() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "[N-NAZIM]";
        @__ctrl.Value = "N";
        return @__ctrl;
    }

    /// <summary>
    /// Fills the combo's items in the order A, P, G, I, N. The order here is the display order. The
    /// values are single letters, so HS_BLKZ must hold one of these letters for a stored value to
    /// match an item.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control27(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.ListItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control28();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.WebControls.ListItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control29();
        @__ctrl.Add(@__ctrl2);
        global::System.Web.UI.WebControls.ListItem @__ctrl3;
        @__ctrl3 = this.__BuildControl__control30();
        @__ctrl.Add(@__ctrl3);
        global::System.Web.UI.WebControls.ListItem @__ctrl4;
        @__ctrl4 = this.__BuildControl__control31();
        @__ctrl.Add(@__ctrl4);
        global::System.Web.UI.WebControls.ListItem @__ctrl5;
        @__ctrl5 = this.__BuildControl__control32();
        @__ctrl.Add(@__ctrl5);
    }

    /// <summary>
    /// Builds the account-type combo box, bound to HS_BLKZ. Its item list is fixed here, not loaded
    /// from data.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccbAccType() {
        global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
        this.rccbAccType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rccbAccType";
        @__ctrl.DataField = "HS_BLKZ";
        @__ctrl.UIPOPKey = "InternalAccountType";
        // The items are added after the data-related properties are set, and they come from
        // __BuildControl__control27.
        this.__BuildControl__control27(@__ctrl.Items);
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the account-type row, holding the combo.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl1;
        @__ctrl1 = this.__BuildControlrccbAccType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and combo cells of the account-type row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control25();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control26();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the account-type row, fifth in the card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control23() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control24(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the measurement-unit label, keyed "MeasurementUnit".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbMeasure() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbMeasure = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbMeasure";
        @__ctrl.UIPOPKey = "MeasurementUnit";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the measurement-unit row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbMeasure();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the measurement-unit editor, bound to OLCU_BIRIM. At 25px it is the narrowest editor
    /// in this control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteMeasure() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteMeasure = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteMeasure";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        @__ctrl.DataField = "OLCU_BIRIM";
        @__ctrl.UIPOPKey = "MeasurementUnit";
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the measurement-unit row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteMeasure();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of the measurement-unit row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control34(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control35();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control36();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the measurement-unit row, sixth in the card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control34(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the label for the AGM radio list, keyed "InternalAccountKind".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAccountKind() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAccountKind = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAccountKind";
        @__ctrl.UIPOPKey = "InternalAccountKind";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the AGM row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAccountKind();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// First AGM option, value "A". The same letter is used in other lists here with other
    /// meanings; each list binds a different column, so the values do not clash.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control42() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "A";
        @__ctrl.Text = "[Ana]";
        return @__ctrl;
    }

    /// <summary>
    /// Second AGM option, value "G".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control43() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "G";
        @__ctrl.Text = "[Grup]";
        return @__ctrl;
    }

    /// <summary>
    /// Third AGM option, value "M".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control44() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "M";
        @__ctrl.Text = "[Muavin]";
        return @__ctrl;
    }

    /// <summary>
    /// Adds the three AGM options in the order A, G, M.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control41(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.ListItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control42();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.WebControls.ListItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control43();
        @__ctrl.Add(@__ctrl2);
        global::System.Web.UI.WebControls.ListItem @__ctrl3;
        @__ctrl3 = this.__BuildControl__control44();
        @__ctrl.Add(@__ctrl3);
    }

    /// <summary>
    /// Builds the radio list rcrblAGM, bound to column AGM, with a solid 1px border and cell
    /// padding 5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblAGM() {
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        this.rcrblAGM = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcrblAGM";
        @__ctrl.UIPOPKey = "InternalAccountKind";
        @__ctrl.DataField = "AGM";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BorderWidth = @__unit1;
        @__ctrl.CellPadding = 5;
        // The options are filled last, after the styling; the same pattern appears in the other
        // radio lists here.
        this.__BuildControl__control41(@__ctrl.Items);
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the AGM row, holding the radio list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1;
        @__ctrl1 = this.__BuildControlrcrblAGM();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and radio-list cells of the AGM row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control38(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control39();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control40();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the AGM row, seventh in the card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control37() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control38(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the working-type label, keyed "InternalWorkingType".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbWorkingType() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbWorkingType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbWorkingType";
        @__ctrl.UIPOPKey = "InternalWorkingType";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the working-type row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbWorkingType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// First working-type option, value "B".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control50() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "B";
        @__ctrl.Text = "[Borç]";
        return @__ctrl;
    }

    /// <summary>
    /// Second working-type option, value "A".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control51() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "A";
        @__ctrl.Text = "[Alacak]";
        return @__ctrl;
    }

    /// <summary>
    /// Adds the working-type options in the order B, A.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control49(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.ListItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control50();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.WebControls.ListItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control51();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the working-type radio list, bound to CALIS_TIP. It has the same border and padding
    /// as the AGM list, though its properties are set in a different order, which does not change
    /// the result.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblWorkingType() {
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        this.rcrblWorkingType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcrblWorkingType";
        @__ctrl.UIPOPKey = "InternalWorkingType";
        @__ctrl.DataField = "CALIS_TIP";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        @__ctrl.CellPadding = 5;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BorderWidth = @__unit1;
        this.__BuildControl__control49(@__ctrl.Items);
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the working-type row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1;
        @__ctrl1 = this.__BuildControlrcrblWorkingType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and radio-list cells of the working-type row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control47();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control48();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the working-type row, eighth in the card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control45() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control46(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the label keyed "InternalExcludedBranchDef" for the rcrblExcBranchDef list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbExcBranchDef() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbExcBranchDef = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbExcBranchDef";
        @__ctrl.UIPOPKey = "InternalExcludedBranchDef";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of the trEntity row, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbExcBranchDef();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// First option of rcrblExcBranchDef, value "E". The same letter is the CheckValues of both
    /// check boxes in the exchange and inflation view.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control56() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "E";
        @__ctrl.Text = "[Cari Bağlantılı]";
        return @__ctrl;
    }

    /// <summary>
    /// Second option, value "H", the same letter as the check boxes' UnCheckValues.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control57() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "H";
        @__ctrl.Text = "[Cari Bağlantısız]";
        return @__ctrl;
    }

    /// <summary>
    /// Third option, value "F".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control58() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "F";
        @__ctrl.Text = "[Enflasyon Fark Hesabı]";
        return @__ctrl;
    }

    /// <summary>
    /// Adds the three options in the order E, H, F.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control55(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.ListItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control56();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.WebControls.ListItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control57();
        @__ctrl.Add(@__ctrl2);
        global::System.Web.UI.WebControls.ListItem @__ctrl3;
        @__ctrl3 = this.__BuildControl__control58();
        @__ctrl.Add(@__ctrl3);
    }

    /// <summary>
    /// Builds rcrblExcBranchDef, bound to CALIS_BAG, keyed "InternalExcludedBranchDef", with the
    /// same border and padding as the other radio lists.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblExcBranchDef() {
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        this.rcrblExcBranchDef = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcrblExcBranchDef";
        @__ctrl.UIPOPKey = "InternalExcludedBranchDef";
        @__ctrl.DataField = "CALIS_BAG";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BorderWidth = @__unit1;
        @__ctrl.CellPadding = 5;
        this.__BuildControl__control55(@__ctrl.Items);
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of the trEntity row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1;
        @__ctrl1 = this.__BuildControlrcrblExcBranchDef();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and radio-list cells of the trEntity row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control52(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control53();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control54();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the last row of the card table. Unlike the unnamed rows before it, this one has the
    /// ID trEntity and a field, so code can reach it directly.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrEntity() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.trEntity = @__ctrl;
        @__ctrl.ID = "trEntity";
        this.__BuildControl__control52(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Adds the nine card-table rows in display order: account code, name, foreign name, group
    /// code, account type, measurement unit, AGM, working type, trEntity. The collection is typed
    /// for HtmlTableRow, so the RCHtmlTableRow third row goes into it like the rest.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControl__control8();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
        @__ctrl2 = this.__BuildControl__control12();
        @__ctrl.Add(@__ctrl2);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
        @__ctrl3 = this.__BuildControlRCHtmlTableRow1();
        @__ctrl.Add(@__ctrl3);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
        @__ctrl4 = this.__BuildControl__control19();
        @__ctrl.Add(@__ctrl4);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
        @__ctrl5 = this.__BuildControl__control23();
        @__ctrl.Add(@__ctrl5);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
        @__ctrl6 = this.__BuildControl__control33();
        @__ctrl.Add(@__ctrl6);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
        @__ctrl7 = this.__BuildControl__control37();
        @__ctrl.Add(@__ctrl7);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
        @__ctrl8 = this.__BuildControl__control45();
        @__ctrl.Add(@__ctrl8);
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
        @__ctrl9 = this.__BuildControltrEntity();
        @__ctrl.Add(@__ctrl9);
    }

    /// <summary>
    /// Builds the main field table tblAccCardMain: full width, cell spacing 3, no padding, rows
    /// from __BuildControl__control7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblAccCardMain() {
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
        this.tblAccCardMain = @__ctrl;
        // TemplateControl is set explicitly to this control because the table is built inside a
        // template callback, not directly under the control.
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblAccCardMain";
        @__ctrl.Width = "100%";
        @__ctrl.CellSpacing = 3;
        @__ctrl.CellPadding = 0;
        this.__BuildControl__control7(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the account-card group. It holds: a resource slice at offset 930 (656 plus
    /// 274), length 293; the tree control AT; literal markup closing that cell and opening a
    /// top-aligned cell with 5px left padding; the field table; then closing cell, row and table
    /// tags.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(930, 293, true));
        global::ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx @__ctrl1;
        // AT comes first, so it renders in the cell before the field table's cell.
        @__ctrl1 = this.__BuildControlAT();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td valign=\"top\" style=\"padding-left: 5px\">\r\n                                                "));
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
        // The field table is created here, only when the template runs, so tblAccCardMain and
        // every field set by its row builders stay null until then.
        @__ctrl2 = this.__BuildControltblAccCardMain();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
    }

    /// <summary>
    /// Attaches the account-card body to the group's inner panel as a compiled template. The
    /// callback __BuildControl__control6 runs when the panel instantiates the template, not now.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
    }

    /// <summary>
    /// Builds the account-card group rcdgAccountCard at 100% width. Description and GroupCaption
    /// share the same bracketed text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgAccountCard() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgAccountCard = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgAccountCard";
        @__ctrl.Description = "[Hesap Planı]";
        @__ctrl.GroupCaption = "[Hesap Planı]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        // The description-cell style is configured first, then the inner panel's template.
        this.__BuildControl__control4(@__ctrl.DescriptionCellStyle);
        // InnerPanel receives only the template builder here; its children appear once the
        // template is instantiated.
        this.__BuildControl__control5(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the first view rcppAccCardMain, which holds the account-card group between whitespace
    /// literals. Its ID is the one the viewer names as its ActivePagePartViewID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlrcppAccCardMain() {
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
        this.rcppAccCardMain = @__ctrl;
        @__ctrl.ID = "rcppAccCardMain";
        @__ctrl.Caption = "[Hesap Planı]";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgAccountCard();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Sets the branch group's description-cell width to 150px, the same as the other groups.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
    }

    /// <summary>
    /// Builds the branch selector rcebAccount: 275px wide, bound to EntityBranchId, keyed
    /// "EntityBranchAvailability".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCEntityBranch __BuildControlrcebAccount() {
        global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCEntityBranch();
        this.rcebAccount = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcebAccount";
        @__ctrl.UIPOPKey = "EntityBranchAvailability";
        @__ctrl.DataField = "EntityBranchId";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Single cell holding rcebAccount. Unlike other rows, it has no label cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl1;
        @__ctrl1 = this.__BuildControlrcebAccount();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the one cell of the branch row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control63(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control64();
        @__ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Builds row rctrEntityBranch, keyed "EntityBranchAvailability" like the selector, group and
    /// view around it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrEntityBranch() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.rctrEntityBranch = @__ctrl;
        @__ctrl.ID = "rctrEntityBranch";
        @__ctrl.UIPOPKey = "EntityBranchAvailability";
        this.__BuildControl__control63(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Adds the single branch row; the branch table has only this row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control62(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControlrctrEntityBranch();
        @__ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Builds tblEntityBranch: full width, spacing 3, no padding, the same layout values as the
    /// card table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblEntityBranch() {
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
        this.tblEntityBranch = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblEntityBranch";
        @__ctrl.Width = "100%";
        @__ctrl.CellSpacing = 3;
        @__ctrl.CellPadding = 0;
        this.__BuildControl__control62(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the branch group: whitespace literals around tblEntityBranch.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control61(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
        @__ctrl1 = this.__BuildControltblEntityBranch();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }

    /// <summary>
    /// Attaches the branch body as a compiled template, so tblEntityBranch, rctrEntityBranch and
    /// rcebAccount are created only when the panel instantiates it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control60(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61));
    }

    /// <summary>
    /// Builds the branch group rcdgEntityBranch. It is keyed "EntityBranchAvailability", the same
    /// key as its view, row and selector.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgEntityBranch() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgEntityBranch = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgEntityBranch";
        @__ctrl.UIPOPKey = "EntityBranchAvailability";
        @__ctrl.Description = "[İşletme/Şube Bilgileri]";
        @__ctrl.GroupCaption = "[İşletme/Şube Bilgileri]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        this.__BuildControl__control59(@__ctrl.DescriptionCellStyle);
        this.__BuildControl__control60(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the second view rcppEntityBranch. Here the UIPOPKey is set before the ID, an order
    /// with no effect on the result.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlrcppEntityBranch() {
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
        this.rcppEntityBranch = @__ctrl;
        @__ctrl.UIPOPKey = "EntityBranchAvailability";
        @__ctrl.ID = "rcppEntityBranch";
        @__ctrl.Caption = "[İşletme/Şube Bilgileri]";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgEntityBranch();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Sets the exchange and inflation group's description-cell width to 150px.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control65(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
    }

    /// <summary>
    /// Builds the rclbAccToAdjust label, keyed "ReservedChar5".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAccToAdjust() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAccToAdjust = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAccToAdjust";
        @__ctrl.UIPOPKey = "ReservedChar5";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trAccExtra, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAccToAdjust();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds check box rccbAccToAdjust, bound to YEDEK5. CheckValues is "E" and UnCheckValues is
    /// "H"; the column values this box exchanges depend on those two strings.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccbAccToAdjust() {
        global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
        this.rccbAccToAdjust = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rccbAccToAdjust";
        @__ctrl.Text = "[Düzeltilecek Hesap]";
        @__ctrl.CheckValues = "E";
        @__ctrl.UnCheckValues = "H";
        @__ctrl.DataField = "YEDEK5";
        @__ctrl.UIPOPKey = "ReservedChar5";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BorderWidth = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of row trAccExtra.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
        @__ctrl1 = this.__BuildControlrccbAccToAdjust();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and check-box cells of trAccExtra.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control69(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control70();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control71();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trAccExtra, keyed "ReservedChar5" like its label and check box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrAccExtra() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trAccExtra = @__ctrl;
        @__ctrl.ID = "trAccExtra";
        @__ctrl.UIPOPKey = "ReservedChar5";
        this.__BuildControl__control69(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the rclbMonetaryAcc label, keyed "ReservedChar6".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbMonetaryAcc() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbMonetaryAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbMonetaryAcc";
        @__ctrl.UIPOPKey = "ReservedChar6";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trAccExtra2, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control73() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbMonetaryAcc();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds check box rccbMonetaryAcc, bound to YEDEK6, with the same "E" and "H" value pair and
    /// the same border as rccbAccToAdjust.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccbMonetaryAcc() {
        global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
        this.rccbMonetaryAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rccbMonetaryAcc";
        @__ctrl.Text = "[Parasal Hesap]";
        @__ctrl.CheckValues = "E";
        @__ctrl.UnCheckValues = "H";
        @__ctrl.DataField = "YEDEK6";
        @__ctrl.UIPOPKey = "ReservedChar6";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BorderWidth = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of row trAccExtra2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
        @__ctrl1 = this.__BuildControlrccbMonetaryAcc();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and check-box cells of trAccExtra2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control72(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control73();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control74();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trAccExtra2, keyed "ReservedChar6".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrAccExtra2() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trAccExtra2 = @__ctrl;
        @__ctrl.ID = "trAccExtra2";
        @__ctrl.UIPOPKey = "ReservedChar6";
        this.__BuildControl__control72(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the FX-type label, keyed "FXType".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbFXType() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbFXType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbFXType";
        @__ctrl.UIPOPKey = "FXType";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trFXType, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbFXType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the FX-type editor: 50px wide, bound to DOVIZ_TIPI. Its DescriptionObjID points at
    /// rcludFXType.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteFXType() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteFXType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteFXType";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        @__ctrl.DataField = "DOVIZ_TIPI";
        @__ctrl.UIPOPKey = "FXType";
        @__ctrl.DescriptionObjID = "rcludFXType";
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcludFXType, the description control named by rcteFXType: 100% wide, bound to
    /// CLC_DOVIZISIM.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludFXType() {
        global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludFXType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        @__ctrl.ID = "rcludFXType";
        @__ctrl.DataField = "CLC_DOVIZISIM";
        return @__ctrl;
    }

    /// <summary>
    /// FX-type editor cell: a resource slice at offset 1223 (930 plus 293), length 306; the editor;
    /// literal markup into a 100%-wide td; the description control; then literals closing td, tr
    /// and table, the nested layout also used for the group code.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(1223, 306, true));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteFXType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
        global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl2;
        @__ctrl2 = this.__BuildControlrcludFXType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trFXType.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control75(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control76();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control77();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trFXType, keyed "FXType", the same key as its group and view.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrFXType() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trFXType = @__ctrl;
        @__ctrl.ID = "trFXType";
        @__ctrl.UIPOPKey = "FXType";
        this.__BuildControl__control75(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the calculation-type label, keyed "InternalCalculateType".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCalcType() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbCalcType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbCalcType";
        @__ctrl.UIPOPKey = "InternalCalculateType";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trCalcType, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbCalcType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// First calculation-type option, value "K".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control82() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "K";
        @__ctrl.Text = "[Kayıt Tarihi]";
        return @__ctrl;
    }

    /// <summary>
    /// Second calculation-type option, value "O".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control83() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "O";
        @__ctrl.Text = "[Ortalama Kur]";
        return @__ctrl;
    }

    /// <summary>
    /// Third calculation-type option, value "V".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control84() {
        global::System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ListItem();
        @__ctrl.Value = "V";
        @__ctrl.Text = "[Verilen Tarih]";
        return @__ctrl;
    }

    /// <summary>
    /// Adds the calculation-type options in the order K, O, V.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control81(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.ListItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control82();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.WebControls.ListItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control83();
        @__ctrl.Add(@__ctrl2);
        global::System.Web.UI.WebControls.ListItem @__ctrl3;
        @__ctrl3 = this.__BuildControl__control84();
        @__ctrl.Add(@__ctrl3);
    }

    /// <summary>
    /// Builds radio list rcrblCalculateType, bound to HESAPLAMATURU, with the shared border and
    /// padding style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblCalculateType() {
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        this.rcrblCalculateType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcrblCalculateType";
        @__ctrl.UIPOPKey = "InternalCalculateType";
        @__ctrl.DataField = "HESAPLAMATURU";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.BorderWidth = @__unit1;
        @__ctrl.CellPadding = 5;
        this.__BuildControl__control81(@__ctrl.Items);
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of row trCalcType.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1;
        @__ctrl1 = this.__BuildControlrcrblCalculateType();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and radio-list cells of trCalcType.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control78(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control79();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control80();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trCalcType, keyed "InternalCalculateType".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrCalcType() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trCalcType = @__ctrl;
        @__ctrl.ID = "trCalcType";
        @__ctrl.UIPOPKey = "InternalCalculateType";
        this.__BuildControl__control78(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the label keyed "InfDifferenceAccountCode" for rcteInfAccCode.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbInfAccCode() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbInfAccCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbInfAccCode";
        @__ctrl.UIPOPKey = "InfDifferenceAccountCode";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trInfAccCode, 150px wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 150px";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbInfAccCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds editor rcteInfAccCode: 150px wide, bound to ENF_FARK_HESKOD, with DescriptionObjID
    /// "rcludInfAccCode".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteInfAccCode() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteInfAccCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteInfAccCode";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        @__ctrl.DataField = "ENF_FARK_HESKOD";
        @__ctrl.UIPOPKey = "InfDifferenceAccountCode";
        @__ctrl.DescriptionObjID = "rcludInfAccCode";
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcludInfAccCode, the description control for rcteInfAccCode, bound to
    /// CLC_ENFFARKHESISIM.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludInfAccCode() {
        global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludInfAccCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        @__ctrl.ID = "rcludInfAccCode";
        @__ctrl.DataField = "CLC_ENFFARKHESISIM";
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trInfAccCode. Its resource slice starts at 1529 (1223 plus 306) and runs 311
    /// long. It is the last slice used, so the five slices cover offsets 0 to 1840 back to back.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control87() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(1529, 311, true));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteInfAccCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
        global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl2;
        @__ctrl2 = this.__BuildControlrcludInfAccCode();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trInfAccCode.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control85(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control86();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control87();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trInfAccCode, keyed "InfDifferenceAccountCode".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrInfAccCode() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trInfAccCode = @__ctrl;
        @__ctrl.ID = "trInfAccCode";
        @__ctrl.UIPOPKey = "InfDifferenceAccountCode";
        this.__BuildControl__control85(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Adds the five rows of the exchange and inflation table in order: trAccExtra, trAccExtra2,
    /// trFXType, trCalcType, trInfAccCode. Every one is a keyed RCHtmlTableRow.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control68(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControltrAccExtra();
        @__ctrl.Add(@__ctrl1);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
        @__ctrl2 = this.__BuildControltrAccExtra2();
        @__ctrl.Add(@__ctrl2);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
        @__ctrl3 = this.__BuildControltrFXType();
        @__ctrl.Add(@__ctrl3);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
        @__ctrl4 = this.__BuildControltrCalcType();
        @__ctrl.Add(@__ctrl4);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5;
        @__ctrl5 = this.__BuildControltrInfAccCode();
        @__ctrl.Add(@__ctrl5);
    }

    /// <summary>
    /// Builds tblFxInfo with the same full-width, spacing 3, padding 0 layout as the other field
    /// tables.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblFxInfo() {
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
        this.tblFxInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblFxInfo";
        @__ctrl.Width = "100%";
        @__ctrl.CellSpacing = 3;
        @__ctrl.CellPadding = 0;
        this.__BuildControl__control68(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the exchange and inflation group: whitespace literals around tblFxInfo.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control67(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
        @__ctrl1 = this.__BuildControltblFxInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }

    /// <summary>
    /// Attaches that body as a compiled template. All controls of this view are built only when the
    /// template is instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control66(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control67));
    }

    /// <summary>
    /// Builds group rcdgFxInfo, keyed "FXType" like its view and the trFXType row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgFxInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgFxInfo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgFxInfo";
        @__ctrl.UIPOPKey = "FXType";
        @__ctrl.Description = "[Döviz/Enflasyon Bilgileri]";
        @__ctrl.GroupCaption = "[Döviz/Enflasyon Bilgileri]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        this.__BuildControl__control65(@__ctrl.DescriptionCellStyle);
        this.__BuildControl__control66(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the third view rcppFxInfo, keyed "FXType", which holds rcdgFxInfo.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlrcppFxInfo() {
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
        this.rcppFxInfo = @__ctrl;
        @__ctrl.ID = "rcppFxInfo";
        @__ctrl.UIPOPKey = "FXType";
        @__ctrl.Caption = "[Döviz/Enflasyon Bilgileri]";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgFxInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Sets the extra-information group's description-cell width to 150px.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control88(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
    }

    /// <summary>
    /// Builds the first alphanumeric label rclbAlphaNum1. It has no UIPOPKey and no text, like
    /// every label in the alphanumeric and numeric tables.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum1() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum1";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trA1. It has no 150px width, unlike label cells in the other views.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control99() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum1();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum1, 180px wide, bound to MUPLANEK.KULL1S. The eight alphanumeric editors
    /// differ only in the digit in ID and DataField.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum1() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum1";
        @__ctrl.DataField = "MUPLANEK.KULL1S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of row trA1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum1();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control98(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control99();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control100();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA1 with no UIPOPKey.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA1() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA1 = @__ctrl;
        @__ctrl.ID = "trA1";
        this.__BuildControl__control98(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum2() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum2";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum2();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum2, bound to MUPLANEK.KULL2S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum2() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum2";
        @__ctrl.DataField = "MUPLANEK.KULL2S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum2();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control101(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control102();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control103();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA2() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA2 = @__ctrl;
        @__ctrl.ID = "trA2";
        this.__BuildControl__control101(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum3() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum3";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control105() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum3();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum3, bound to MUPLANEK.KULL3S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum3() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum3";
        @__ctrl.DataField = "MUPLANEK.KULL3S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum3();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control104(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control105();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control106();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA3() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA3 = @__ctrl;
        @__ctrl.ID = "trA3";
        this.__BuildControl__control104(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum4() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum4 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum4";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum4();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum4, bound to MUPLANEK.KULL4S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum4() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum4 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum4";
        @__ctrl.DataField = "MUPLANEK.KULL4S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control109() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum4();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control107(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control108();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control109();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA4() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA4 = @__ctrl;
        @__ctrl.ID = "trA4";
        this.__BuildControl__control107(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum5() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum5 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum5";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control111() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum5();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum5, bound to MUPLANEK.KULL5S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum5() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum5 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum5";
        @__ctrl.DataField = "MUPLANEK.KULL5S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control112() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum5();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control110(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control111();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control112();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA5() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA5 = @__ctrl;
        @__ctrl.ID = "trA5";
        this.__BuildControl__control110(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum6() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum6 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum6";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum6();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum6, bound to MUPLANEK.KULL6S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum6() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum6 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum6";
        @__ctrl.DataField = "MUPLANEK.KULL6S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum6();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control113(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control114();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control115();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA6() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA6 = @__ctrl;
        @__ctrl.ID = "trA6";
        this.__BuildControl__control113(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum7() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum7 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum7";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control117() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum7();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum7, bound to MUPLANEK.KULL7S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum7() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum7 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum7";
        @__ctrl.DataField = "MUPLANEK.KULL7S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control118() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum7();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control116(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control117();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control118();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA7() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA7 = @__ctrl;
        @__ctrl.ID = "trA7";
        this.__BuildControl__control116(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbAlphaNum8, the last alphanumeric label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAlphaNum8() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbAlphaNum8 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAlphaNum8";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trA8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control120() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbAlphaNum8();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcteAlphaNum8, bound to MUPLANEK.KULL8S.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteAlphaNum8() {
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteAlphaNum8 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteAlphaNum8";
        @__ctrl.DataField = "MUPLANEK.KULL8S";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trA8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteAlphaNum8();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trA8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control119(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control120();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control121();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trA8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrA8() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trA8 = @__ctrl;
        @__ctrl.ID = "trA8";
        this.__BuildControl__control119(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Adds rows trA1 to trA8 in numeric order, so row n holds the editor for KULLnS. Each row has
    /// its own field, so code can hide or show one by field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control97(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControltrA1();
        @__ctrl.Add(@__ctrl1);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
        @__ctrl2 = this.__BuildControltrA2();
        @__ctrl.Add(@__ctrl2);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
        @__ctrl3 = this.__BuildControltrA3();
        @__ctrl.Add(@__ctrl3);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
        @__ctrl4 = this.__BuildControltrA4();
        @__ctrl.Add(@__ctrl4);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5;
        @__ctrl5 = this.__BuildControltrA5();
        @__ctrl.Add(@__ctrl5);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl6;
        @__ctrl6 = this.__BuildControltrA6();
        @__ctrl.Add(@__ctrl6);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7;
        @__ctrl7 = this.__BuildControltrA7();
        @__ctrl.Add(@__ctrl7);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8;
        @__ctrl8 = this.__BuildControltrA8();
        @__ctrl.Add(@__ctrl8);
    }

    /// <summary>
    /// Builds tblAlphaNum, the table of eight alphanumeric rows, with the shared full-width,
    /// spacing 3, padding 0 layout.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblAlphaNum() {
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
        this.tblAlphaNum = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblAlphaNum";
        @__ctrl.Width = "100%";
        @__ctrl.CellSpacing = 3;
        @__ctrl.CellPadding = 0;
        this.__BuildControl__control97(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the alphanumeric group: whitespace literals around tblAlphaNum.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control96(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
        @__ctrl1 = this.__BuildControltblAlphaNum();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
    }

    /// <summary>
    /// Attaches the alphanumeric body as a compiled template, deferring tblAlphaNum and its sixteen
    /// controls until instantiation.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control95(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));
    }

    /// <summary>
    /// Builds group rcdgAlphaNumFields. It sets GroupCaption but no Description, no UIPOPKey and no
    /// description-cell style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgAlphaNumFields() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgAlphaNumFields = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgAlphaNumFields";
        @__ctrl.GroupCaption = "[AlphaNumeric Fields]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        this.__BuildControl__control95(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Left cell of the extra-information layout, given 50% of the width inline; it holds the
    /// alphanumeric group.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control94() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["style"] = "width: 50%";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgAlphaNumFields();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds the first numeric label rclbNum1, which, like the alphanumeric labels, has no
    /// UIPOPKey or text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum1() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum1";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of row trN1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum1();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds numeric editor rcneNum1, 180px wide, bound to MUPLANEK.KULL1N. The N columns mirror
    /// the S columns of the alphanumeric editors.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum1() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum1";
        @__ctrl.DataField = "MUPLANEK.KULL1N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum1();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control126(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control127();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control128();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN1() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN1 = @__ctrl;
        @__ctrl.ID = "trN1";
        this.__BuildControl__control126(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum2() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum2";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control130() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum2();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum2, bound to MUPLANEK.KULL2N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum2() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum2";
        @__ctrl.DataField = "MUPLANEK.KULL2N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control131() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum2();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control129(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control130();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control131();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN2() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN2 = @__ctrl;
        @__ctrl.ID = "trN2";
        this.__BuildControl__control129(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum3() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum3";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control133() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum3();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum3, bound to MUPLANEK.KULL3N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum3() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum3";
        @__ctrl.DataField = "MUPLANEK.KULL3N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum3();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control132(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control133();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control134();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN3() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN3 = @__ctrl;
        @__ctrl.ID = "trN3";
        this.__BuildControl__control132(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum4() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum4 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum4";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum4();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum4, bound to MUPLANEK.KULL4N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum4() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum4 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum4";
        @__ctrl.DataField = "MUPLANEK.KULL4N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control137() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum4();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control135(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control136();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control137();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN4.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN4() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN4 = @__ctrl;
        @__ctrl.ID = "trN4";
        this.__BuildControl__control135(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum5() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum5 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum5";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum5();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum5, bound to MUPLANEK.KULL5N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum5() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum5 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum5";
        @__ctrl.DataField = "MUPLANEK.KULL5N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control140() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum5();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control138(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control139();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control140();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN5.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN5() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN5 = @__ctrl;
        @__ctrl.ID = "trN5";
        this.__BuildControl__control138(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum6() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum6 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum6";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum6();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum6, bound to MUPLANEK.KULL6N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum6() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum6 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum6";
        @__ctrl.DataField = "MUPLANEK.KULL6N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control143() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum6();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control141(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control142();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control143();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN6.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN6() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN6 = @__ctrl;
        @__ctrl.ID = "trN6";
        this.__BuildControl__control141(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum7() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum7 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum7";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum7();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum7, bound to MUPLANEK.KULL7N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum7() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum7 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum7";
        @__ctrl.DataField = "MUPLANEK.KULL7N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum7();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control144(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control145();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control146();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN7() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN7 = @__ctrl;
        @__ctrl.ID = "trN7";
        this.__BuildControl__control144(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Builds label rclbNum8, the last numeric label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbNum8() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.rclbNum8 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbNum8";
        return @__ctrl;
    }

    /// <summary>
    /// Label cell of trN8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbNum8();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Builds rcneNum8, bound to MUPLANEK.KULL8N.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNum8() {
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneNum8 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneNum8";
        @__ctrl.DataField = "MUPLANEK.KULL8N";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
        return @__ctrl;
    }

    /// <summary>
    /// Editor cell of trN8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneNum8();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the label and editor cells of trN8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control147(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control148();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control149();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds row trN8.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrN8() {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trN8 = @__ctrl;
        @__ctrl.ID = "trN8";
        this.__BuildControl__control147(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Adds rows trN1 to trN8 in order, so row n holds the numeric editor for KULLnN, matching trAn
    /// for KULLnS.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control125(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControltrN1();
        @__ctrl.Add(@__ctrl1);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
        @__ctrl2 = this.__BuildControltrN2();
        @__ctrl.Add(@__ctrl2);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
        @__ctrl3 = this.__BuildControltrN3();
        @__ctrl.Add(@__ctrl3);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
        @__ctrl4 = this.__BuildControltrN4();
        @__ctrl.Add(@__ctrl4);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5;
        @__ctrl5 = this.__BuildControltrN5();
        @__ctrl.Add(@__ctrl5);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl6;
        @__ctrl6 = this.__BuildControltrN6();
        @__ctrl.Add(@__ctrl6);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7;
        @__ctrl7 = this.__BuildControltrN7();
        @__ctrl.Add(@__ctrl7);
        global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8;
        @__ctrl8 = this.__BuildControltrN8();
        @__ctrl.Add(@__ctrl8);
    }

    /// <summary>
    /// Builds tblNum, the numeric-field table, with the same layout values as tblAlphaNum.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblNum() {
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
        this.tblNum = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblNum";
        @__ctrl.Width = "100%";
        @__ctrl.CellSpacing = 3;
        @__ctrl.CellPadding = 0;
        this.__BuildControl__control125(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the numeric group: whitespace literals around tblNum.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control124(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
        @__ctrl1 = this.__BuildControltblNum();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
    }

    /// <summary>
    /// Attaches the numeric body as a compiled template. Its controls are deferred like those of
    /// the other groups.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control123(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control124));
    }

    /// <summary>
    /// Builds group rcdgNumFields, which, like the alphanumeric group, sets only GroupCaption and
    /// width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgNumFields() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgNumFields = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgNumFields";
        @__ctrl.GroupCaption = "[Numeric Fields]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        this.__BuildControl__control123(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Right cell of the extra-information layout, holding the numeric group. It has no inline
    /// width; the left cell's 50% leaves it the rest.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control122() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgNumFields();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return @__ctrl;
    }

    /// <summary>
    /// Adds the alphanumeric cell, then the numeric cell, so the two groups sit side by side in
    /// that order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control93(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control94();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control122();
        @__ctrl.Add(@__ctrl2);
    }

    /// <summary>
    /// Builds the single unnamed row of tblExtra.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control92() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control93(@__ctrl.Cells);
        return @__ctrl;
    }

    /// <summary>
    /// Adds the one row of tblExtra.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control91(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
        @__ctrl1 = this.__BuildControl__control92();
        @__ctrl.Add(@__ctrl1);
    }

    /// <summary>
    /// Builds tblExtra, the outer table that places the two field groups side by side.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblExtra() {
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
        this.tblExtra = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblExtra";
        @__ctrl.Width = "100%";
        @__ctrl.CellSpacing = 3;
        @__ctrl.CellPadding = 0;
        this.__BuildControl__control91(@__ctrl.Rows);
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the extra-information group: whitespace literals around tblExtra.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control90(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
        @__ctrl1 = this.__BuildControltblExtra();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }

    /// <summary>
    /// Attaches that body as a compiled template. Because the inner groups have their own
    /// templates, their tables are built only after this one is instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control89(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90));
    }

    /// <summary>
    /// Builds group rcdgAccountExtra, keyed "Supplemental.UserDefinedNumber1", the same key given
    /// to its view.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgAccountExtra() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgAccountExtra = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgAccountExtra";
        @__ctrl.Description = "[Ek Bilgiler]";
        @__ctrl.GroupCaption = "[Ek Bilgiler]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber1";
        this.__BuildControl__control88(@__ctrl.DescriptionCellStyle);
        this.__BuildControl__control89(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the fourth view rcppAccountExtra, which holds rcdgAccountExtra.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlrcppAccountExtra() {
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
        this.rcppAccountExtra = @__ctrl;
        @__ctrl.ID = "rcppAccountExtra";
        @__ctrl.Caption = "[Ek Bilgiler]";
        @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber1";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgAccountExtra();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Sets the amount and quantity group's description-cell width to 150px.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control150(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = @__unit1;
    }

    /// <summary>
    /// Creates the nested user control ucAmountQuantityInfo. InitializeAsUserControl is needed
    /// because it is created with new rather than loaded, just as for AT.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::ASP.nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx __BuildControlucAmountQuantityInfo() {
        global::ASP.nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx();
        this.ucAmountQuantityInfo = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucAmountQuantityInfo";
        return @__ctrl;
    }

    /// <summary>
    /// Template body of the amount and quantity group: whitespace literals around
    /// ucAmountQuantityInfo.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control152(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        global::ASP.nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx @__ctrl1;
        @__ctrl1 = this.__BuildControlucAmountQuantityInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }

    /// <summary>
    /// Attaches that body as a compiled template, so ucAmountQuantityInfo stays null until the
    /// panel instantiates it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control151(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
        @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control152));
    }

    /// <summary>
    /// Builds group rcdgAmountQuantityInfo, which has no UIPOPKey, unlike the branch, exchange and
    /// extra groups.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgAmountQuantityInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgAmountQuantityInfo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgAmountQuantityInfo";
        @__ctrl.Description = "[Tutar/Miktar Bilgileri]";
        @__ctrl.GroupCaption = "[Tutar/Miktar Bilgileri]";
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Width = @__unit1;
        this.__BuildControl__control150(@__ctrl.DescriptionCellStyle);
        this.__BuildControl__control151(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the fifth and last view rcppAmountQuantityInfo. Like rcppAccCardMain, it carries no
    /// UIPOPKey.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlrcppAmountQuantityInfo() {
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
        this.rcppAmountQuantityInfo = @__ctrl;
        @__ctrl.ID = "rcppAmountQuantityInfo";
        @__ctrl.Caption = "[Tutar/Miktar Bilgileri]";
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
        @__ctrl1 = this.__BuildControlrcdgAmountQuantityInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }

    /// <summary>
    /// Fills the viewer's views in tab order: account card, branch, exchange and inflation, extra
    /// information, amount and quantity. The whitespace literals between them go into the same
    /// collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl1;
        @__ctrl1 = this.__BuildControlrcppAccCardMain();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl2;
        @__ctrl2 = this.__BuildControlrcppEntityBranch();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl3;
        @__ctrl3 = this.__BuildControlrcppFxInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl4;
        @__ctrl4 = this.__BuildControlrcppAccountExtra();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl5;
        @__ctrl5 = this.__BuildControlrcppAmountQuantityInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
    }

    /// <summary>
    /// Builds the viewer rcppwChartMainInfo that switches between the five views. It is set to
    /// tabbed buttons in a 200px panel, with the wizard off and validation group
    /// "AccountRegistration".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Container.RCPagePartViewer __BuildControlrcppwChartMainInfo() {
        global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartViewer();
        this.rcppwChartMainInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcppwChartMainInfo";
        // The active view is named by ID string, so it must equal the ID given to the first view;
        // otherwise no view matches.
        @__ctrl.ActivePagePartViewID = "rcppAccCardMain";
        // The display mode and panel width are set after the skin, so they override any skin
        // values.
        @__ctrl.DisplayMode = global::Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.TabbedButtons;
        global::System.Web.UI.WebControls.Unit @__unit1 = new global::System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.TabbedButtonsPanelWidth = @__unit1;
        @__ctrl.ShowWizard = false;
        // Controls checked under this group name are validated together when the viewer triggers
        // validation.
        @__ctrl.ValidationGroup = "AccountRegistration";
        // The views are added after all viewer properties are set; each view's builder runs here
        // in turn.
        this.__BuildControl__control3(@__ctrl.PagePartViews);
        return @__ctrl;
    }

    /// <summary>
    /// Content template of the update panel: a div with 2px padding holding the viewer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"padding: 2px;\">\r\n            "));
        global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl1;
        @__ctrl1 = this.__BuildControlrcppwChartMainInfo();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
    }

    /// <summary>
    /// Builds the update panel up. Its content is supplied only as a compiled template, so the
    /// viewer and all the views are created when the panel instantiates its content.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.UpdatePanel __BuildControlup() {
        global::System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new global::System.Web.UI.UpdatePanel();
        this.up = @__ctrl;
        // Wrapping the whole viewer in this panel lets postbacks from controls inside it, such as
        // the account-code editor, refresh that region.
        @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
        @__ctrl.ID = "up";
        return @__ctrl;
    }

    /// <summary>
    /// Top of the build: adds the language bag, a newline literal, the update panel, then another
    /// newline literal, as the root children of this control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_accounting_chartmaininfo_ascx @__ctrl) {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
        @__ctrl1 = this.__BuildControlLangBag();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        global::System.Web.UI.UpdatePanel @__ctrl2;
        @__ctrl2 = this.__BuildControlup();
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }

    /// <summary>
    /// Runs at the start of the control's life cycle to set up the resource pointer and build the
    /// child tree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        // The base initialization runs first so that the base type's setup is done before any
        // child is created.
        base.FrameworkInitialize();
        // The pointer must be set before building, since the builders call
        // CreateResourceBasedLiteralControl with offsets into this resource, starting from
        // position 0.
        this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_accounting_chartmaininfo_ascx.__stringResource, 0);
        // Builds the whole tree on this instance. Parts inside templates are still deferred until
        // their templates are instantiated.
        this.__BuildControlTree(this);
    }
}

}
