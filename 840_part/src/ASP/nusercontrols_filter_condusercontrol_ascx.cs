namespace ASP {
    
    
    /// <summary>
    /// Compiled control for ~/NUserControls/Filter/CondUserControl.ascx (one condition row of the filter
    /// control, loaded by FilterUserControl). Built from the fields its code-behind uses: the row number,
    /// field and operator lists, the two value spans the editors go into, the hover image with its panel
    /// of default-value buttons (dates and number limits) and the remove button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_filter_condusercontrol_ascx : global::CondUserControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_filter_condusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/Filter/CondUserControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildList(string id) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // A new field or operator rebuilds the value editors, so the choice posts back at once.
            @__ctrl.AutoPostBack = true;
            // Changing a field or operator posts back even while validators elsewhere on the page
            // fail.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildDefaultsTable(string id, string[] names, string[] captions) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.ID = id;
            // Names and captions are paired by index. A captions array shorter than names throws
            // IndexOutOfRangeException, extra captions are ignored, and an empty names array gives
            // an empty table.
            for (int i = 0; i < names.Length; i++) {
                global::System.Web.UI.WebControls.Button @__btn = new global::System.Web.UI.WebControls.Button();
                @__btn.ApplyStyleSheetSkin(this.Page);
                // The buttons of tblDate and tblNumeric all sit in this user control's naming
                // container. A name may therefore appear in only one of the two lists, or two
                // controls end up with the same ID.
                @__btn.ID = "btn" + names[i];
                // DefaultValue_Click parses the command name as a DefaultValues member.
                @__btn.CommandName = names[i];
                @__btn.Text = captions[i];
                @__btn.CausesValidation = false;
                // Every default-value button shares this one handler, and only the command name
                // tells them apart.
                @__btn.Click += new global::System.EventHandler(this.DefaultValue_Click);
                global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__cell.Controls.Add(@__btn);
                @__row.Cells.Add(@__cell);
                @__table.Rows.Add(@__row);
            }
            return @__table;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlDefaultValues() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlDefaultValues = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlDefaultValues";
            // Shown only by the hover menu over hoverImage.
            @__ctrl.Style[global::System.Web.UI.HtmlTextWriterStyle.Display] = "none";
            // tblDate and tblNumeric are assigned before they are added to the panel, so the
            // code-behind fields point at the tables that render.
            this.tblDate = this.@__BuildDefaultsTable("tblDate",
                new string[] { "DateYesterday", "DateToday", "DateTomorrow", "DateBeginOfMonth", "DateEndOfMonth", "DateBeginOfYear", "DateEndOfYear" },
                new string[] { "Dün", "Bugün", "Yarın", "Ay başı", "Ay sonu", "Yıl başı", "Yıl sonu" });
            this.tblNumeric = this.@__BuildDefaultsTable("tblNumeric",
                new string[] { "NumberMinValue", "NumberMaxValue" },
                new string[] { "En küçük değer", "En büyük değer" });
            // The date buttons render above the number limit buttons.
            @__ctrl.Controls.Add(this.tblDate);
            @__ctrl.Controls.Add(this.tblNumeric);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlTable() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTable";
            
            this.lblNumber = new global::System.Web.UI.WebControls.Label();
            this.lblNumber.ApplyStyleSheetSkin(this.Page);
            this.lblNumber.ID = "lblNumber";
            this.FieldNames = this.@__BuildList("FieldNames");
            this.opList = this.@__BuildList("opList");
            this.valSpan1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.valSpan1.ID = "valSpan1";
            this.valSpan2 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.valSpan2.ID = "valSpan2";
            this.hoverImage = new global::System.Web.UI.WebControls.Image();
            this.hoverImage.ApplyStyleSheetSkin(this.Page);
            this.hoverImage.ID = "hoverImage";
            this.hoverImage.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Middle;
            this.btnRemove = new global::System.Web.UI.WebControls.ImageButton();
            this.btnRemove.ApplyStyleSheetSkin(this.Page);
            this.btnRemove.ID = "btnRemove";
            this.btnRemove.ImageUrl = "~/NImages/Filters/deleteCond.png";
            this.btnRemove.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Middle;
            // Removing a row is not held back by invalid values, in this row or in any other.
            this.btnRemove.CausesValidation = false;
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal fragments and the controls make up one table row. The call order here is
            // the cell order, so moving a call moves a control into a different cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"1\">\r\n        <tr>\r\n            <td>"));
            @__parser.AddParsedSubObject(this.lblNumber);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            @__parser.AddParsedSubObject(this.FieldNames);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            @__parser.AddParsedSubObject(this.opList);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            @__parser.AddParsedSubObject(this.valSpan1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            @__parser.AddParsedSubObject(this.hoverImage);
            // The default-values panel shares the cell with hoverImage and follows it directly.
            @__parser.AddParsedSubObject(this.@__BuildControlpnlDefaultValues());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            @__parser.AddParsedSubObject(this.valSpan2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td class=\"toolsTD\">"));
            @__parser.AddParsedSubObject(this.btnRemove);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_filter_condusercontrol_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlTable());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
