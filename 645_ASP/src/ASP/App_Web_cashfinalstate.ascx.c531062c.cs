#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_cash_cashfinalstate_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashfinalstate_ascx : global::NUserControls_NPTemelSet_Cash_CashFinalState {
        
        /// <summary>
        /// Static flag, so it is shared by every instance of this control in the application
        /// domain. Once it is true, later constructors skip ReadStringResource and reuse the block
        /// loaded by the first instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static string resource block returned by ReadStringResource. FrameworkInitialize
        /// registers it with SetStringResourcePointer, and the footer template later cuts its
        /// opening markup out of it through CreateResourceBasedLiteralControl.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Sets the virtual path the control reports as its own. It then loads the string resource
        /// only on the first construction, so the file read happens once rather than once per
        /// request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashfinalstate_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx";
            // Only the first constructed instance reaches ReadStringResource. After that the flag
            // short-circuits, and every instance passes the same static object to
            // SetStringResourcePointer.
            if ((global::ASP.nusercontrols_nptemelset_cash_cashfinalstate_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_cashfinalstate_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_cash_cashfinalstate_ascx.@__initialized = true;
            }
        }
        /// <summary>
        /// Creates the language bag extender and stores it in langBagEx. Only its ID is set and no
        /// skin is applied. __BuildControlTree adds it as the very first child, ahead of the
        /// UpdatePanel, so it sits outside the partially refreshed region.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagEx() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }
        /// <summary>
        /// Caption label shown before the two date choosers. ApplyStyleSheetSkin runs before Text
        /// and Width are assigned, so these explicit values override whatever the page's stylesheet
        /// theme sets, including the 75 pixel width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbStartDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbStartDate";
            @__ctrl.Text = "Tarih Aralığı";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        /// <summary>
        /// Start date chooser stored in rcdcBasTar. Setting AutoPostBack.ValueChanged makes a
        /// change of date post the page back at once, instead of waiting for the refresh button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcBasTar() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcBasTar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ID = "rcdcBasTar";
            return @__ctrl;
        }
        /// <summary>
        /// End date chooser stored in rcdcBitTar, configured the same way as the start chooser so
        /// that either end of the range posts back on change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcBitTar() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcBitTar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ID = "rcdcBitTar";
            return @__ctrl;
        }
        /// <summary>
        /// Refresh image button stored in ibRefresh, fixed at 24 by 24 pixels to match its image.
        /// No Click handler is attached in this code, so here it only causes a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibRefresh() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibRefresh";
            @__ctrl.ImageUrl = "~/NImages/NButtons/refresh_24x24.png";
            @__ctrl.ToolTip = "Güncelle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the single toolbar cell, which spans both columns of the row below through
        /// ColSpan 2. The literals wrap the label, the two date choosers and the button in a nested
        /// one-row table. The order of AddParsedSubObject calls is the left-to-right order on
        /// screen, so moving a call moves the control to another cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Attributes["style"] = "width:100%";
            @__ctrl.ColSpan = 2;
            @__ctrl.Align = "left";
            // Going through IParserAccessor adds children the way the page parser would,
            // interleaving literal markup with controls in the cell's Controls collection.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>"));
            Dorlevel.WEB.UI.RCLabel __ctrlrclbStartDate = this.__BuildControlrclbStartDate();
            @__parser.AddParsedSubObject(__ctrlrclbStartDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                <td>"));
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrlrcdcBasTar = this.__BuildControlrcdcBasTar();
            @__parser.AddParsedSubObject(__ctrlrcdcBasTar);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                <td>"));
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrlrcdcBitTar = this.__BuildControlrcdcBitTar();
            @__parser.AddParsedSubObject(__ctrlrcdcBitTar);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                <td align=\"left\">"));
            System.Web.UI.WebControls.ImageButton __ctrlibRefresh = this.__BuildControlibRefresh();
            @__parser.AddParsedSubObject(__ctrlibRefresh);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        /// <summary>
        /// Fills the toolbar row's cell collection with its one spanning cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Creates the toolbar row; __BuildControl__control3 adds it as the table's first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        /// <summary>
        /// Header label for the first column. It is built inside the DataList header template, so
        /// no field keeps it. Each header instance gets its own label, and the ID hTip only has to
        /// be unique within its DataListItem naming container. Setting TemplateControl ties the
        /// label back to this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControl__control11() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hTip";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the header item is data-bound and copies capTip into the label using the
        /// current culture. Because it runs at bind time, a caption changed before DataBind is what
        /// appears.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.RCLabel target = ((Dorlevel.WEB.UI.RCLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.capTip, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControl__control12() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hInput";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the hTip handler, filling the second header cell from capTopGelir.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.RCLabel target = ((Dorlevel.WEB.UI.RCLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.capTopGelir, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControl__control13() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hOutput";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern, filling the third header cell from capTopGider.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.RCLabel target = ((Dorlevel.WEB.UI.RCLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.capTopGider, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControl__control14() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hBalance";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern, filling the fourth header cell from capBakiye.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.RCLabel target = ((Dorlevel.WEB.UI.RCLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.capBakiye, System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Header template: one row of th cells with class DataList, where the first column is
        /// fixed at 20 percent. The four labels are added in the same column order as the item and
        /// footer templates, so the captions line up with the values below them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr class=\"DataList\">\r\n                                        <th width=\"20%\">\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th>\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl2 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th>\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th>\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                    </tr>\r\n                                "));
        }
        /// <summary>
        /// Item label for the TIP column with a fixed 130 pixel width. The IDs iTip, iInput,
        /// iOutput and iBalance repeat in every item and are kept distinct by each DataListItem
        /// naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iTip";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads TIP from the item's DataItem cast to DataRowView. The DataList must therefore be
        /// bound to a DataTable or DataView; any other item type makes the cast throw
        /// InvalidCastException during DataBind.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["TIP"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Right-aligned number label for the GELIR value of each item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control17() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iInput";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Decimal is taken from NDSDecimal on every bind, then GELIR is turned into text with the
        /// current culture before RCDBNumberLabel sees it. For example, a decimal 1234.5 becomes
        /// "1234,5" under a culture whose decimal separator is a comma.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel target = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Decimal = this.NDSDecimal;
            target.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["GELIR"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control18() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iOutput";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the GELIR handler but reads the GIDER column, using the same NDSDecimal setting
        /// so all three number columns share one precision.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel target = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Decimal = this.NDSDecimal;
            target.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["GIDER"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control19() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iBalance";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern for the BAKIYE column of the current row.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel target = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Decimal = this.NDSDecimal;
            target.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["BAKIYE"], System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Item template: one tr with class DataListItem per bound row. The TIP text is
        /// left-aligned, and the three number cells are right-aligned so their digits line up down
        /// the column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr class=\"DataListItem\">\r\n                                        <td style=\"text-align: left\">\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl2 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl3 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl4 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                "));
        }
        /// <summary>
        /// Footer counterpart of iInput. It reuses the same ID inside the footer item's own naming
        /// container, so code that looks up iInput by ID in an item finds the footer label too when
        /// the footer is passed in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control21() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iInput";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// The footer item carries no row of its own, so the value comes from the last row of
        /// fDataTable instead of Container.DataItem. fDataTable must be non-null with at least one
        /// row when the footer binds. With 5 rows, Count - 1 = 4 reads the fifth row; with 0 rows,
        /// the index is -1 and Rows throws.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel target = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Decimal = this.NDSDecimal;
            target.NumberText = System.Convert.ToString(this.fDataTable.Rows[(this.fDataTable.Rows.Count - 1)]["GELIR"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control22() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iOutput";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the footer GELIR handler but shows GIDER from the last row of fDataTable.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel target = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Decimal = this.NDSDecimal;
            target.NumberText = System.Convert.ToString(this.fDataTable.Rows[(this.fDataTable.Rows.Count - 1)]["GIDER"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control23() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iBalance";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the footer GELIR handler but shows BAKIYE from the last row of fDataTable.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel target = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.Decimal = this.NDSDecimal;
            target.NumberText = System.Convert.ToString(this.fDataTable.Rows[(this.fDataTable.Rows.Count - 1)]["BAKIYE"], System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Footer template. It holds only three number labels, for the columns after the TIP
        /// column, and whatever fills the first column comes from the resource markup placed before
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Takes 341 characters from offset 0 of the string resource block, with the flag
            // stating the span is ASCII only. SetStringResourcePointer must already have run,
            // which FrameworkInitialize guarantees before the tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 341, true));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl1 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl2 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl3 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                "));
        }
        /// <summary>
        /// Creates the DataList stored in dlFinalList. Each template is wrapped in a
        /// CompiledTemplateBuilder, so its build method runs again for every header, item or footer
        /// the list creates. The labels' DataBinding handlers fire while each item is bound, before
        /// ItemDataBound calls DetailList_OnItemDataBound, so that handler can still change the
        /// text they set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList __BuildControldlFinalList() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.dlFinalList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ID = "dlFinalList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.DetailList_OnItemDataBound);
            return @__ctrl;
        }
        /// <summary>
        /// Panel stored in pnlFinalList that wraps the DataList, letting the list be shown or
        /// hidden as one block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFinalList() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFinalList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFinalList";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DataList __ctrl1 = this.__BuildControldlFinalList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        /// <summary>
        /// Left half of the content row: a top-aligned cell at 50 percent width holding the list
        /// panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Attributes["style"] = "width: 50%;";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpnlFinalList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        /// <summary>
        /// Column chart stored in fPipelineColumnChart. Only its ID and skin are set here; nothing
        /// in this code gives it data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Charts.RCColumnChart __BuildControlfPipelineColumnChart() {
            Dorlevel.WEB.UI.Charts.RCColumnChart @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Charts.RCColumnChart();
            this.fPipelineColumnChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fPipelineColumnChart";
            return @__ctrl;
        }
        /// <summary>
        /// Panel stored in pnlFinalDiagram, at 100 percent of its cell, wrapping the chart so it
        /// can be toggled separately from the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFinalDiagram() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFinalDiagram = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFinalDiagram";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Charts.RCColumnChart __ctrl1 = this.__BuildControlfPipelineColumnChart();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        /// <summary>
        /// Right half of the content row: a top-aligned 50 percent cell holding the chart panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            @__ctrl.Attributes["style"] = "width: 50%;";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpnlFinalDiagram();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        /// <summary>
        /// Adds the list cell before the chart cell, so the list renders on the left and the chart
        /// on the right. Together the two cells fill the width that the toolbar cell spans with
        /// ColSpan 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl2);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        /// <summary>
        /// Adds the toolbar row first and the content row second; swapping the calls would put the
        /// date range below the list and chart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
        }
        /// <summary>
        /// Outer HtmlTable stored in tblFinalList, 100 percent wide with 3 pixels between cells and
        /// no padding. TemplateControl is set because the table is created inside the UpdatePanel's
        /// content template rather than directly under this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblFinalList() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblFinalList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblFinalList";
            @__ctrl.Width = "100%";
            @__ctrl.CellSpacing = 3;
            @__ctrl.CellPadding = 0;
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        /// <summary>
        /// Content template of the UpdatePanel: a div with 2 pixel padding around tblFinalList.
        /// Everything from the date toolbar to the chart therefore lies inside the partially
        /// refreshed region.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"padding: 2px;\">\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblFinalList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   \r\n        </div>\r\n    "));
        }
        /// <summary>
        /// UpdatePanel stored in upCashFinSt. With UpdateMode Conditional, its content is
        /// re-rendered in a partial postback only when the panel is triggered or its Update method
        /// is called, not on every asynchronous postback of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupCashFinSt() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCashFinSt = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upCashFinSt";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        /// <summary>
        /// Adds the top-level children in render order: langBagEx, a line break literal, then the
        /// UpdatePanel that holds the rest of the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_cash_cashfinalstate_ascx __ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1 = this.__BuildControllangBagEx();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlupCashFinSt();
            @__parser.AddParsedSubObject(__ctrl2);
        }
        /// <summary>
        /// Calls base.FrameworkInitialize first, then registers the string resource, then builds
        /// the tree. The resource must be registered before any template using
        /// CreateResourceBasedLiteralControl is instantiated. Building the tree here means fields
        /// such as rcdcBasTar and dlFinalList are set before the control's Init and Load run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(nusercontrols_nptemelset_cash_cashfinalstate_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
