/*
 * Builds the control tree of a customer account transaction entry form as a user control whose
 * base type, NUserControls_NPTemelSet_Customer_AccountTransaction, holds a member for each named
 * control created here. FrameworkInitialize calls __BuildControlTree. That method adds a language
 * bag extender, three hidden fields and a DGroup; the DGroup's inner panel receives a template
 * that, once instantiated, builds a 14-row HtmlTable of label and editor pairs. Each builder
 * method creates one control, stores it in the inherited member of the same name, applies the page
 * skin before setting its own properties, and returns it to a caller that adds it to its parent.
 * Parent and child builders therefore nest in the same order the controls render. Editors carry
 * DataField and UIPOPKey strings, and some properties name other controls by their ID string, so
 * renaming an ID means updating every string that refers to it.
 */
namespace ASP {
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nusercontrols_nptemelset_customer_accounttransaction_ascx : global::NUserControls_NPTemelSet_Customer_AccountTransaction {

    #region Web Form Designer generated code
    /// <summary>
    /// Static flag shared by every instance in the application domain. The constructor is the only
    /// code in this class that reads or writes it, so all it records is that at least one instance
    /// has been constructed.
    /// </summary>
    private static bool __initialized;

    /// <summary>
    /// Sets the app-relative virtual path of the .ascx file behind this control. The framework
    /// resolves "~" and relative URLs inside the control against this path, so it must keep
    /// matching the file's real location.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public nusercontrols_nptemelset_customer_accounttransaction_ascx() {
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccountTransaction.ascx";
        // This branch runs only while the flag is still false, which is the first construction in
        // the application domain. The block does nothing except set the flag, so later instances
        // skip it with no other difference.
        if ((__initialized == false)) {
            __initialized = true;
        }
    }

    /// <summary>
    /// Creates the language bag extender and stores it in the inherited langBagEx member. Unlike
    /// the visual controls it gets no stylesheet skin, only an ID. __BuildControlTree adds it as
    /// the first child, ahead of the hidden fields and the group.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagEx() {
        Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
        __ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
        this.langBagEx = __ctrl;
        __ctrl.ID = "langBagEx";
        return __ctrl;
    }

    /// <summary>
    /// Creates the hidden field for the account code with no initial value, so its Value is
    /// whatever code behind or a posted form puts there. A user control is a naming container, so a
    /// posted value is matched back through this ID inside the control's naming scope; changing the
    /// ID changes the posted name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhfAccountCode() {
        System.Web.UI.WebControls.HiddenField __ctrl;
        __ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hfAccountCode = __ctrl;
        __ctrl.ID = "hfAccountCode";
        return __ctrl;
    }

    /// <summary>
    /// Builds a second empty hidden field, for the transaction code, in the same way as the account
    /// code field. No skin is applied to any of the three hidden fields.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhfTransactionCode() {
        System.Web.UI.WebControls.HiddenField __ctrl;
        __ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hfTransactionCode = __ctrl;
        __ctrl.ID = "hfTransactionCode";
        return __ctrl;
    }

    /// <summary>
    /// Third empty hidden field. __BuildControlTree adds all three hidden fields directly to this
    /// control, outside the group, so they and their members exist from FrameworkInitialize onward.
    /// The table controls, by contrast, wait until the group's template is instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhfFX() {
        System.Web.UI.WebControls.HiddenField __ctrl;
        __ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hfFX = __ctrl;
        __ctrl.ID = "hfFX";
        return __ctrl;
    }

    /// <summary>
    /// Receives the group's existing DescriptionCellStyle object and sets only its width, to 170
    /// pixels. Every other style value keeps whatever the DGroup or its skin already gave it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.Width = new System.Web.UI.WebControls.Unit(170, System.Web.UI.WebControls.UnitType.Pixel);
    }

    /// <summary>
    /// Builds the date label. ApplyStyleSheetSkin runs before ID and UIPOPKey are set, so the
    /// page's stylesheet theme supplies defaults first and the values assigned afterwards win for
    /// any property the skin also sets. Every skinned builder below follows the same order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllbDate() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lbDate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lbDate";
        // UIPOPKey DATE is also set on the transaction date chooser in the next cell, so the label
        // and its editor carry the same key. Most label and editor pairs in this table follow that
        // pattern.
        __ctrl.UIPOPKey = "DATE";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the date row with an inline width of 150px. This is the only cell
    /// in the table given a width, and in an HTML table a cell width applies to its whole column,
    /// so it sizes the label column of the rows below as well.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.Attributes["style"] = "width: 150px";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // Whitespace literals repeat the markup's line breaks and indentation around the child
        // control. The rendered HTML therefore keeps the same layout; they carry no data, and
        // removing them changes only the output whitespace.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControllbDate();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the transaction date chooser bound to data field TARIH. FocusOnInitialization is true
    /// here and false on the due date chooser, so of the two date choosers only this one requests
    /// focus.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcTransactionDate() {
        Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
        this.rcdcTransactionDate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcdcTransactionDate";
        __ctrl.UIPOPKey = "DATE";
        __ctrl.DataField = "TARIH";
        __ctrl.FocusOnInitialization = true;
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the date row, holding the transaction date chooser between
    /// whitespace literals. It sets no width or style of its own.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcdcTransactionDate();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Fills a row's cell collection with the label cell first and the editor cell second. The Add
    /// order fixes the column order, so swapping the two calls would put the editor on the left and
    /// break alignment with the other rows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control8();
        // The result is cast to HtmlTableCell because HtmlTableCellCollection.Add accepts only
        // that type, while the builder's result is held in a variable typed as Control.
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control9();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the date row, the first row of the table. It is a plain HtmlTableRow with no ID and
    /// no member, so code behind can reach it only through the table's Rows collection, at index 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control7(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the status label with UIPOPKey HKA. The status radio list in the next cell uses that
    /// same string as both its UIPOPKey and its DataField.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllbStatus() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lbStatus = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lbStatus";
        __ctrl.UIPOPKey = "HKA";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the status row. It matches the other label cells but carries no
    /// width, because the date row's cell already set the column width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControllbStatus();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// First status option, with value A. It is marked Selected, so the radio list starts on it
    /// unless a later value replaces the selection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Selected = true;
        __ctrl.Text = "[Açık]";
        __ctrl.Value = "A";
        return __ctrl;
    }

    /// <summary>
    /// Second status option, with value K and not selected. A and K are the only values this list
    /// offers for its HKA data field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Kapalı]";
        __ctrl.Value = "K";
        return __ctrl;
    }

    /// <summary>
    /// Adds the two status options in display order, A before K. Reordering them would not move the
    /// default, which belongs to whichever item has Selected set, but it would change which button
    /// appears first.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control14(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control15();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control16();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
    }

    /// <summary>
    /// Builds the status radio list bound to HKA. Its Items collection is filled through
    /// __BuildControl__control14 after the skin and properties are applied, so a skin cannot add or
    /// remove the options.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblStatus() {
        Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        this.rcrblStatus = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcrblStatus";
        __ctrl.UIPOPKey = "HKA";
        __ctrl.DataField = "HKA";
        this.__BuildControl__control14(__ctrl.Items);
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the status row, wrapping the radio list in whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcrblStatus();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the status label cell and then the radio list cell to the status row's cell collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control12();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control13();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the status row, the second row of the table, at Rows index 1. Like the date row it
    /// has no ID and is not stored in a member.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control11(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the label for the transaction type combo box. Both controls use UIPOPKey
    /// INTERNALTRANSACTIONTYPE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbTransType() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbTransType = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbTransType";
        __ctrl.UIPOPKey = "INTERNALTRANSACTIONTYPE";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the transaction type row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbTransType();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// First of twelve transaction type options, whose values run A through L in order. Unlike the
    /// options of the two radio lists, none of these items is marked Selected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Devir]";
        __ctrl.Value = "A";
        return __ctrl;
    }

    /// <summary>
    /// Option with value B. Each option has a bracketed caption as Text and a single letter as
    /// Value, so the letter, not the caption, identifies the choice the combo box holds for
    /// HAREKET_TURU.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Fatura]";
        __ctrl.Value = "B";
        return __ctrl;
    }

    /// <summary>
    /// Option with value C. The letters A, B and K also appear in the status list or in
    /// rcrblBorcAlacak, but each list keeps its own items, so an A here has no tie to an A in
    /// another list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[İade Fatura]";
        __ctrl.Value = "C";
        return __ctrl;
    }

    /// <summary>
    /// Option with value D. Its position in __BuildControl__control21 decides where it appears in
    /// the list, not its letter.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Kasa]";
        __ctrl.Value = "D";
        return __ctrl;
    }

    /// <summary>
    /// Option with value E.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Müşteri Seneti]";
        __ctrl.Value = "E";
        return __ctrl;
    }

    /// <summary>
    /// Option with value F.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control27() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Borç Seneti]";
        __ctrl.Value = "F";
        return __ctrl;
    }

    /// <summary>
    /// Option with value G.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control28() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Müşteri Çeki]";
        __ctrl.Value = "G";
        return __ctrl;
    }

    /// <summary>
    /// Option with value H.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control29() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Borç Çeki]";
        __ctrl.Value = "H";
        return __ctrl;
    }

    /// <summary>
    /// Option with value I.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control30() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Protestolu Senet]";
        __ctrl.Value = "I";
        return __ctrl;
    }

    /// <summary>
    /// Option with value J.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control31() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Karşılıksız Çek]";
        __ctrl.Value = "J";
        return __ctrl;
    }

    /// <summary>
    /// Option with value K. K is also a status list value, so code that reads values from both
    /// lists has to know which list each came from.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control32() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Dekont]";
        __ctrl.Value = "K";
        return __ctrl;
    }

    /// <summary>
    /// Last option, with value L. Adding a further transaction type takes a new builder like this
    /// one and a matching Add call in __BuildControl__control21.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control33() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Muhtelif]";
        __ctrl.Value = "L";
        return __ctrl;
    }

    /// <summary>
    /// Adds the twelve transaction type options in letter order, A first and L last. The Add order
    /// is the order they appear in the combo box; an option left out of this list never reaches the
    /// control even if its builder exists.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control21(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control22();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control23();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control24();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control25();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control26();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control27();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control28();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control29();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control30();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control31();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control32();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control33();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
    }

    /// <summary>
    /// Builds the transaction type combo box bound to HAREKET_TURU and fills it with the twelve
    /// fixed options after the skin and properties are set. The item list is fixed here rather than
    /// loaded from data.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccbTransactionTypes() {
        Dorlevel.WEB.UI.Editors.RCComboBox __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
        this.rccbTransactionTypes = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rccbTransactionTypes";
        __ctrl.DataField = "HAREKET_TURU";
        __ctrl.UIPOPKey = "INTERNALTRANSACTIONTYPE";
        this.__BuildControl__control21(__ctrl.Items);
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the transaction type row, wrapping the combo box in whitespace
    /// literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrccbTransactionTypes();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the transaction type label cell and then the combo box cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control19();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control20();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the transaction type row, the third row of the table, with no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control18(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the voucher number label with UIPOPKey VOUCHERNO, the same key its text editor uses.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVoucherNo() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbVoucherNo = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbVoucherNo";
        __ctrl.UIPOPKey = "VOUCHERNO";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the voucher number row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbVoucherNo();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the text editor for the voucher number, bound to BELGE_NO. No width, length limit or
    /// format is set here, so any such limits come from the skin or the editor type.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteVoucherNo() {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteVoucherNo = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteVoucherNo";
        __ctrl.DataField = "BELGE_NO";
        __ctrl.UIPOPKey = "VOUCHERNO";
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the voucher number row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteVoucherNo();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the voucher label cell and then the editor cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control36();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control37();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the voucher number row, the fourth row of the table, with no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control34() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control35(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the explanation label with UIPOPKey EXPLANATION.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbExplanation() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbExplanation = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbExplanation";
        __ctrl.UIPOPKey = "EXPLANATION";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the explanation row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbExplanation();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds a multi-line editor bound to ACIKLAMA with a fixed box 300 pixels wide and 30 pixels
    /// high. The size is assigned after ApplyStyleSheetSkin, so it overrides any width or height
    /// the skin gives.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlrcteExplanation() {
        Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
        this.rcteExplanation = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteExplanation";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.DataField = "ACIKLAMA";
        __ctrl.UIPOPKey = "EXPLANATION";
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the explanation row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteExplanation();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the explanation label cell and then the multi-line editor cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control40();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control41();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the explanation row, the fifth row of the table, with no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control38() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control39(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the due date label with UIPOPKey DUEDATE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbDueDate() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbDueDate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbDueDate";
        __ctrl.UIPOPKey = "DUEDATE";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the due date row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbDueDate();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the due date chooser bound to VADE_TARIHI. FocusOnInitialization is set to false
    /// explicitly, which leaves the transaction date chooser as the only one of the two that
    /// requests focus.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcDueDate() {
        Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
        this.rcdcDueDate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcdcDueDate";
        __ctrl.UIPOPKey = "DUEDATE";
        __ctrl.DataField = "VADE_TARIHI";
        __ctrl.FocusOnInitialization = false;
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the due date row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcdcDueDate();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the due date label cell and then the date chooser cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control44();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control45();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the due date row, the sixth row of the table, with no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control42() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control43(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the label for rcrblBorcAlacak. Unlike most labels in this table it sets no UIPOPKey,
    /// so it shares no key with its editor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbBorcAlacak() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbBorcAlacak = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbBorcAlacak";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the rcrblBorcAlacak row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbBorcAlacak();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Option with value B, marked Selected, so rcrblBorcAlacak starts on B.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control51() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Selected = true;
        __ctrl.Text = "[Borç]";
        __ctrl.Value = "B";
        return __ctrl;
    }

    /// <summary>
    /// Option with value A, not selected and listed second.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListItem __BuildControl__control52() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "[Alacak]";
        __ctrl.Value = "A";
        return __ctrl;
    }

    /// <summary>
    /// Adds B before A, so the default option is also the first one shown.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control50(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control51();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control52();
        __ctrl.Add(((System.Web.UI.WebControls.ListItem)(__ctrl1)));
    }

    /// <summary>
    /// Builds a radio list with the B and A options. Unlike rcrblStatus it sets neither DataField
    /// nor UIPOPKey here, so reading or writing its value falls to code that uses the
    /// rcrblBorcAlacak member.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblBorcAlacak() {
        Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        this.rcrblBorcAlacak = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcrblBorcAlacak";
        this.__BuildControl__control50(__ctrl.Items);
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the rcrblBorcAlacak row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcrblBorcAlacak();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the rcrblBorcAlacak label cell and then the radio list cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control48();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control49();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the seventh row of the table, holding rcrblBorcAlacak and its label. It has no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control47(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Creates the nested FX input user control. InitializeAsUserControl(this.Page) is used instead
    /// of ApplyStyleSheetSkin because a user control created in code needs it to attach to the page
    /// and build its own control tree. That call runs before the ID and the panel's properties are
    /// assigned.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private nusercontrols_npcommon_fxinputpanel_ascx __BuildControlFXInputPanel() {
        nusercontrols_npcommon_fxinputpanel_ascx __ctrl;
        __ctrl = new nusercontrols_npcommon_fxinputpanel_ascx();
        this.FXInputPanel = __ctrl;
        __ctrl.InitializeAsUserControl(this.Page);
        __ctrl.ID = "FXInputPanel";
        // LabelColumnWidth 150 is the same number as the 150px width on the date row's label cell,
        // the only other label width in this form.
        __ctrl.LabelColumnWidth = 150;
        // ResultComponentID is the string rcteTutar, the ID given to the numeric editor in the
        // next row. The panel refers to that editor only through this string, so the two must be
        // renamed together.
        __ctrl.ResultComponentID = "rcteTutar";
        return __ctrl;
    }

    /// <summary>
    /// Builds the single cell of the FX row. ColSpan 2 lets the nested panel span both the label
    /// and the editor columns that every other row divides into two cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl.ColSpan = 2;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.UserControl __ctrl1;
        __ctrl1 = this.__BuildControlFXInputPanel();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the one spanning cell. This is the only row in the table with one cell instead of two.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control53(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control54();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Builds the FX row as an RCHtmlTableRow with ID tblcolFXInput and UIPOPKey FXTYPE. Storing it
    /// in a member lets code behind reach the whole row, including the nested panel, without going
    /// through the table's Rows index.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltblcolFXInput() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.tblcolFXInput = __ctrl;
        __ctrl.ID = "tblcolFXInput";
        __ctrl.UIPOPKey = "FXTYPE";
        this.__BuildControl__control53(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the label for rcteTutar. No UIPOPKey is set on it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbTutar() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbTutar = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbTutar";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the rcteTutar row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbTutar();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds a numeric editor with Double data mode and Decimal set to 2. It has no DataField, and
    /// its ID is the target named by the FX panel's ResultComponentID, so changing this ID breaks
    /// that link.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcteTutar() {
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcteTutar = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteTutar";
        __ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        __ctrl.Decimal = 2;
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the rcteTutar row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteTutar();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the rcteTutar label cell and then the numeric editor cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control56(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control57();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control58();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Creates the rcteTutar row, placed directly after the FX row. It is a plain row with no ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control55() {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control56(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the amount label with UIPOPKey AMOUNT.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbAmount() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbAmount = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbAmount";
        __ctrl.UIPOPKey = "AMOUNT";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the amount row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbAmount();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds a numeric editor bound to MIKTAR with Enabled set to false, so the user cannot edit
    /// it on the page. Unlike rcteTutar, it sets no data mode and no decimal count here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcteAmount() {
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcteAmount = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteAmount";
        __ctrl.UIPOPKey = "AMOUNT";
        __ctrl.DataField = "MIKTAR";
        __ctrl.Enabled = false;
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the amount row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteAmount();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the amount label cell and then the disabled numeric editor cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control60();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control61();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Builds the amount row as an RCHtmlTableRow stored in RCHtmlTableRow4, with UIPOPKey AMOUNT.
    /// The row, its label and its editor therefore all carry the same key.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow4() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow4 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow4";
        __ctrl.UIPOPKey = "AMOUNT";
        this.__BuildControl__control59(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the report code label with UIPOPKey REPORTCODE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbReportCode() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbReportCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbReportCode";
        __ctrl.UIPOPKey = "REPORTCODE";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the report code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbReportCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the text editor for the report code, bound to RAPOR_KODU, with the same UIPOPKey as
    /// its label and row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteReportCode() {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteReportCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteReportCode";
        __ctrl.UIPOPKey = "REPORTCODE";
        __ctrl.DataField = "RAPOR_KODU";
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the report code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteReportCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the report code label cell and then the editor cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control62(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control63();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control64();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Builds the report code row as an RCHtmlTableRow stored in RCHtmlTableRow5, with UIPOPKey
    /// REPORTCODE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow5() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow5 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow5";
        __ctrl.UIPOPKey = "REPORTCODE";
        this.__BuildControl__control62(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the second report code label with UIPOPKey REPORTCODE2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbReportCode2() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbReportCode2 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbReportCode2";
        __ctrl.UIPOPKey = "REPORTCODE2";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the second report code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbReportCode2();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the text editor for the second report code, bound to RAPOR_KODU2. It is kept separate
    /// from the RAPOR_KODU editor by both its ID and its data field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteReportCode2() {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteReportCode2 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteReportCode2";
        __ctrl.UIPOPKey = "REPORTCODE2";
        __ctrl.DataField = "RAPOR_KODU2";
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the second report code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control67() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteReportCode2();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the second report code label cell and then the editor cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control65(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control66();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control67();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Builds the second report code row as an RCHtmlTableRow stored in RCHtmlTableRow6, with
    /// UIPOPKey REPORTCODE2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow6() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow6 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow6";
        __ctrl.UIPOPKey = "REPORTCODE2";
        this.__BuildControl__control65(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the project code label with UIPOPKey PROJECTCODE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbProjectCode() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbProjectCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbProjectCode";
        __ctrl.UIPOPKey = "PROJECTCODE";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the project code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbProjectCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the project code text editor bound to PROJE_KODU. DescriptionObjID names
    /// rcldProjectCode, the ID of the description control built next in the same cell, so both
    /// strings must change together.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteProjectCode() {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteProjectCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteProjectCode";
        __ctrl.DescriptionObjID = "rcldProjectCode";
        __ctrl.UIPOPKey = "PROJECTCODE";
        __ctrl.DataField = "PROJE_KODU";
        return __ctrl;
    }

    /// <summary>
    /// Builds the description control paired with the project code editor. Its width is 100 percent
    /// of the inner table cell it sits in.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldProjectCode() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcldProjectCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        __ctrl.ID = "rcldProjectCode";
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the project code row, which holds a nested one-row table. The
    /// editor goes in the left inner cell and its description in the right inner cell, which is
    /// 100% wide with 5px left padding, so the description takes the remaining width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // Opens the inner table, row and first cell. The three literals in this method together
        // form one balanced block of markup, so editing any one of them requires matching changes
        // in the other two.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteProjectCode();
        __parser.AddParsedSubObject(__ctrl1);
        // Closes the editor's inner cell and opens the wide, padded cell for the description
        // control.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width: 100%; padding-left: 5px;\">\r\n                                    "));
        System.Web.UI.Control __ctrl2;
        __ctrl2 = this.__BuildControlrcldProjectCode();
        __parser.AddParsedSubObject(__ctrl2);
        // Closes the description cell, the inner row and the inner table, balancing the tags
        // opened by the first literal.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the project code label cell and then the cell with the nested table to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control68(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control69();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control70();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Builds the project code row as an RCHtmlTableRow stored in RCHtmlTableRow7, with UIPOPKey
    /// PROJECTCODE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow7() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow7 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow7";
        __ctrl.UIPOPKey = "PROJECTCODE";
        this.__BuildControl__control68(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Builds the salesman code label with UIPOPKey SALESMANCODE.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbSalesmanCode() {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbSalesmanCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rclbSalesmanCode";
        __ctrl.UIPOPKey = "SALESMANCODE";
        return __ctrl;
    }

    /// <summary>
    /// Builds the label cell of the salesman code row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrclbSalesmanCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Builds the salesman code text editor bound to PLASIYER_KODU. DescriptionObjID names
    /// rcldSalesmanCode, the description control built next in the same cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteSalesmanCode() {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteSalesmanCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rcteSalesmanCode";
        __ctrl.UIPOPKey = "SALESMANCODE";
        __ctrl.DescriptionObjID = "rcldSalesmanCode";
        __ctrl.DataField = "PLASIYER_KODU";
        return __ctrl;
    }

    /// <summary>
    /// Builds the description control paired with the salesman code editor, 100 percent wide inside
    /// its inner cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldSalesmanCode() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcldSalesmanCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        __ctrl.ID = "rcldSalesmanCode";
        return __ctrl;
    }

    /// <summary>
    /// Builds the editor cell of the salesman code row using the same nested-table layout as the
    /// project code row. The three literals must stay balanced in the same way.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control73() {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlrcteSalesmanCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width: 100%; padding-left: 5px;\">\r\n                                    "));
        System.Web.UI.Control __ctrl2;
        __ctrl2 = this.__BuildControlrcldSalesmanCode();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the salesman code label cell and then the nested-table cell to the row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control71(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control72();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control73();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableCell)(__ctrl1)));
    }

    /// <summary>
    /// Builds the salesman code row as an RCHtmlTableRow stored in RCHtmlTableRow8, with UIPOPKey
    /// SALESMANCODE. It is the last row of the table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow8() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow8 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow8";
        __ctrl.UIPOPKey = "SALESMANCODE";
        this.__BuildControl__control71(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Adds all 14 rows in render order: date, status, transaction type, voucher number,
    /// explanation, due date, rcrblBorcAlacak, FX, rcteTutar, amount, report code, second report
    /// code, project code and salesman code. Code that reads Rows by index depends on this order,
    /// for example the FX row at index 7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControl__control6();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control10();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control17();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control34();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control38();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control42();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control46();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControltblcolFXInput();
        // The FX row is an RCHtmlTableRow but is cast to HtmlTableRow, the type
        // HtmlTableRowCollection.Add takes, as are the other named rows.
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControl__control55();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControlRCHtmlTableRow4();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControlRCHtmlTableRow5();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControlRCHtmlTableRow6();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControlRCHtmlTableRow7();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
        __ctrl1 = this.__BuildControlRCHtmlTableRow8();
        __ctrl.Add(((System.Web.UI.HtmlControls.HtmlTableRow)(__ctrl1)));
    }

    /// <summary>
    /// Builds the main HtmlTable, stores it in HtmlTableAccountTransaction and fills its rows. No
    /// skin is applied to it, unlike the labels and editors.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTable __BuildControlHtmlTableAccountTransaction() {
        System.Web.UI.HtmlControls.HtmlTable __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
        this.HtmlTableAccountTransaction = __ctrl;
        // TemplateControl is set to this user control, so the table resolves relative paths
        // against this control even though it is created inside a template that the group's panel
        // owns.
        __ctrl.TemplateControl = this;
        __ctrl.ID = "HtmlTableAccountTransaction";
        // HtmlTable.Width is a string property, so the width is given as the text 100% rather than
        // as a Unit.
        __ctrl.Width = "100%";
        this.__BuildControl__control5(__ctrl.Rows);
        return __ctrl;
    }

    /// <summary>
    /// Template body that the group's panel runs against its container. It adds the whole table
    /// between whitespace literals; the container passed in, not this user control, becomes the
    /// table's parent.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        System.Web.UI.Control __ctrl1;
        __ctrl1 = this.__BuildControlHtmlTableAccountTransaction();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    }

    /// <summary>
    /// Wraps __BuildControl__control4 in a CompiledTemplateBuilder and assigns it to the panel's
    /// InnerTemplate. Nothing is built at this point. Each time the panel instantiates the
    /// template, the whole table is rebuilt and every table member is reassigned, so those members
    /// stay null until the first instantiation and point to the newest copy afterwards.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
        __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
    }

    /// <summary>
    /// Builds the DGroup that frames the form, stores it in dgrpAccountTransaction and applies the
    /// page skin before its captions, image and width are set.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Common.DGroup __BuildControldgrpAccountTransaction() {
        Dorlevel.WEB.UI.Common.DGroup __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
        this.dgrpAccountTransaction = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "dgrpAccountTransaction";
        __ctrl.Description = "[ Müşteri Hareket Kaydı ]";
        __ctrl.GroupCaption = "[Müşteri Hareket Kaydı]";
        // The image path starts with ~ and is resolved from the application root, not from this
        // control's folder.
        __ctrl.ImageURL = "~/NImages/cari_buyuk.png";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        // DescriptionCellStyle is an existing style object on the group, so it is passed in to be
        // changed rather than replaced.
        this.__BuildControl__control2(__ctrl.DescriptionCellStyle);
        // InnerPanel is likewise an existing ContainerPanel. It receives the table template here
        // rather than being built as a child.
        this.__BuildControl__control3(__ctrl.InnerPanel);
        return __ctrl;
    }

    /// <summary>
    /// Adds the top-level children to this control in render order: the language bag extender, the
    /// hidden fields for the account code, transaction code and FX, then the group, with a newline
    /// literal after each. Inserting a control between them shifts the index in Controls of every
    /// control that follows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(nusercontrols_nptemelset_customer_accounttransaction_ascx __ctrl) {
        Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
        __ctrl1 = this.__BuildControllangBagEx();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.HiddenField __ctrl2;
        __ctrl2 = this.__BuildControlhfAccountCode();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.HiddenField __ctrl3;
        __ctrl3 = this.__BuildControlhfTransactionCode();
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.HiddenField __ctrl4;
        __ctrl4 = this.__BuildControlhfFX();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.Control __ctrl5;
        __ctrl5 = this.__BuildControldgrpAccountTransaction();
        __parser.AddParsedSubObject(__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }

    /// <summary>
    /// Calls base.FrameworkInitialize before building the tree, so the base type's setup runs
    /// first. Building the tree here means every top-level control and its member exist before
    /// Init, while the table inside the group still waits for its template to be instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
    #endregion
}
}
