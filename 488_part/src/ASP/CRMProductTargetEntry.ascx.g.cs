namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMProductTargetEntry.ascx: the language bag and the update
    /// panel upMain with the user code hidden fields, the caption h3PageCaption, the data list dlTargets (per product
    /// group: its code, the annual target and the twelve monthly amounts), the format warning and the save / cancel
    /// buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmproducttargetentry_ascx : global::NUserControls_NPTemelSet_CRM_CRMProductTargetEntry
    {
        private static readonly string[] __months = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        private static readonly string[] __monthColumns = new string[] { "JANUARY", "FEBRUARY", "MARCH", "APRIL", "MAY", "JUNE", "JULY",
            "AUGUST", "SEPTEMBER", "OCTOBER", "NOVEMBER", "DECEMBER" };

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmproducttargetentry_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMProductTargetEntry.ascx";
        }

        /// <summary>An Arial label of the item template, in the given size (points), bold or underlined.</summary>
        private static global::System.Web.UI.WebControls.Label __BuildControlLabel(string id, int size, bool bold, bool underline, string text)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ID = id;
            @__ctrl.Font.Names = new string[] { "Arial" };
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Point(size);
            @__ctrl.Font.Bold = bold;
            if (underline)
                @__ctrl.Font.Underline = true;
            if (text != null)
                @__ctrl.Text = text;
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(string tag, string align, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell(tag);
            if (align != null)
                @__cell.Align = align;
            if (content != null)
                @__cell.Controls.Add(content);
            return @__cell;
        }

        private static object __Field(global::System.Web.UI.Control target, string column)
        {
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            return ((global::System.Data.DataRow)Container.DataItem)[column];
        }

        private void __DataBindingGroupId(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HiddenField @__target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            @__target.Value = global::System.Convert.ToString(__Field(@__target, "CRMKULKOD"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private void __DataBindingGroup(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label @__target = ((global::System.Web.UI.WebControls.Label)(sender));
            @__target.Text = global::System.Convert.ToString(__Field(@__target, "CRMKULKOD"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private void __DataBindingAnnual(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox @__target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            @__target.Text = global::System.Convert.ToString(__Field(@__target, "HEDEF"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private void __DataBindingMonth(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.DataBoundLiteralControl @__target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            @__target.SetDataBoundString(0, global::System.Convert.ToString(__Field(@__target, @__target.ID.Substring(3)), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        private void __BuildControlSeparator(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("<hr style=\"height: 1px;\" />"));
        }

        private void __BuildControlItem(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            // Group code row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Attributes["style"] = "background-color: Silver";
            @__row.VAlign = "middle";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = __Cell("td", "left", __BuildControlLabel("lblGroupCode", 8, false, false, "Group Code:"));
            @__cell.ColSpan = 1;
            @__row.Cells.Add(@__cell);
            global::System.Web.UI.WebControls.HiddenField @__groupId = new global::System.Web.UI.WebControls.HiddenField();
            @__groupId.ID = "hddnProductGroupId";
            @__groupId.DataBinding += new global::System.EventHandler(this.__DataBindingGroupId);
            global::System.Web.UI.WebControls.Label @__group = __BuildControlLabel("lblProductGroup", 10, true, false, null);
            ((global::System.Web.UI.IAttributeAccessor)(@__group)).SetAttribute("ReadOnly", "true");
            @__group.Style["text-align"] = "left";
            @__group.DataBinding += new global::System.EventHandler(this.__DataBindingGroup);
            @__cell = __Cell("td", "left", @__groupId);
            @__cell.Height = "10px";
            @__cell.Controls.Add(@__group);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            // Annual target row.
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__cell = __Cell("td", "left", __BuildControlLabel("lblAnnual", 8, false, false, "Annual"));
            @__cell.ColSpan = 1;
            @__row.Cells.Add(@__cell);
            global::System.Web.UI.WebControls.TextBox @__annual = new global::System.Web.UI.WebControls.TextBox();
            @__annual.ID = "txtAnnual";
            @__annual.Font.Bold = true;
            @__annual.Font.Names = new string[] { "Arial" };
            @__annual.Font.Size = global::System.Web.UI.WebControls.FontUnit.Point(10);
            @__annual.Style["text-align"] = "left";
            @__annual.ReadOnly = true;
            @__annual.DataBinding += new global::System.EventHandler(this.__DataBindingAnnual);
            @__row.Cells.Add(__Cell("td", null, @__annual));
            @__table.Rows.Add(@__row);
            // Monthly distribution row: the month captions over the month amounts.
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Attributes["style"] = "height: 10px;";
            @__row.Cells.Add(__Cell("td", "left", __BuildControlLabel("lblMonths", 8, false, true, "Distribution")));
            global::System.Web.UI.HtmlControls.HtmlTable @__monthTable = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableRow @__captions = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableRow @__amounts = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            for (int i = 0; i < __months.Length; i++)
            {
                @__captions.Cells.Add(__Cell("th", null, __BuildControlLabel("lbl" + __months[i], 8, false, true, "")));
                global::System.Web.UI.DataBoundLiteralControl @__amount = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
                @__amount.SetStaticString(0, string.Empty);
                @__amount.ID = "amt" + __monthColumns[i];
                @__amount.DataBinding += new global::System.EventHandler(this.__DataBindingMonth);
                @__amounts.Cells.Add(__Cell("td", null, @__amount));
            }
            @__monthTable.Rows.Add(@__captions);
            @__monthTable.Rows.Add(@__amounts);
            @__row.Cells.Add(__Cell("td", null, @__monthTable));
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }

        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, string text)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);
            return @__ctrl;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            this.activeUsrCode = new global::System.Web.UI.WebControls.HiddenField();
            this.activeUsrCode.ID = "activeUsrCode";
            @__parser.AddParsedSubObject(this.activeUsrCode);
            this.allUsrCodes = new global::System.Web.UI.WebControls.HiddenField();
            this.allUsrCodes.ID = "allUsrCodes";
            @__parser.AddParsedSubObject(this.allUsrCodes);
            this.h3PageCaption = new global::System.Web.UI.HtmlControls.HtmlGenericControl("h3");
            this.h3PageCaption.ID = "h3PageCaption";
            @__parser.AddParsedSubObject(this.h3PageCaption);
            this.dlTargets = new global::System.Web.UI.WebControls.DataList();
            this.dlTargets.ApplyStyleSheetSkin(this.Page);
            this.dlTargets.ID = "dlTargets";
            this.dlTargets.SeparatorTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlSeparator);
            this.dlTargets.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlItem);
            this.dlTargets.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.dlTargets_ItemDataBound);
            global::System.Web.UI.WebControls.Label @__warning = new global::System.Web.UI.WebControls.Label();
            @__warning.ApplyStyleSheetSkin(this.Page);
            @__warning.ID = "lblWarning";
            @__warning.Text = "Girilecek değerler ____ formatında olmalıdır.";
            @__warning.ForeColor = global::System.Drawing.Color.Red;
            this.btnSave = this.__BuildControlButton("btnSave", "Save");
            this.btnCancel = this.__BuildControlButton("btnCancel", "Cancel");
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(__Cell("td", null, this.dlTargets));
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Attributes["style"] = "height: 30px;";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = __Cell("td", "center", new global::System.Web.UI.LiteralControl("<br />"));
            @__cell.VAlign = "middle";
            @__cell.Controls.Add(@__warning);
            @__cell.Controls.Add(new global::System.Web.UI.LiteralControl("<br />"));
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Attributes["style"] = "height: 10px;";
            @__cell = __Cell("td", "right", this.btnSave);
            @__cell.Controls.Add(new global::System.Web.UI.LiteralControl(" "));
            @__cell.Controls.Add(this.btnCancel);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmproducttargetentry_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            @__parser.AddParsedSubObject(this.upMain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
