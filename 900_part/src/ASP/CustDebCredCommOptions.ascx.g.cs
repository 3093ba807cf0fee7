namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Customer/Reports/CustDebCredCommOptions.ascx, built from its
    /// markup: inside the conditional update panel upop, the currency options group (with the automatic conversion
    /// table), the notification group and the other options group, each option a label and an editor in a table row
    /// keyed by its POP key.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_reports_custdebcredcommoptions_ascx : global::NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommOptions
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_reports_custdebcredcommoptions_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/Reports/CustDebCredCommOptions.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static global::System.Web.UI.WebControls.Unit __Px(double value)
        {
            return new global::System.Web.UI.WebControls.Unit(value, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        private global::Dorlevel.WEB.UI.RCLabel __Label(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __CheckBox(string id, string popKey, global::System.EventHandler checkedChanged)
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Checked = false;
            if (checkedChanged != null)
            {
                @__ctrl.AutoPostBack = true;
                @__ctrl.CheckedChanged += checkedChanged;
            }
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __NumericEdit(string id, string popKey, double width)
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = __Px(width);
            return @__ctrl;
        }

        /// <summary>A row of two cells: the label, then the editor (aligned as given; null leaves it unset).</summary>
        private static global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __Row(string id, string popKey, global::System.Web.UI.Control label, string labelAlign, string labelStyle, global::System.Web.UI.Control editor, string editorAlign)
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__row = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__row.ID = id;
            @__row.UIPOPKey = popKey;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__labelCell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (labelAlign != null)
                @__labelCell.Align = labelAlign;
            if (labelStyle != null)
                @__labelCell.Attributes["style"] = labelStyle;
            @__labelCell.Controls.Add(label);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__editorCell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (editorAlign != null)
                @__editorCell.Align = editorAlign;
            @__editorCell.Controls.Add(editor);
            @__row.Cells.Add(@__labelCell);
            @__row.Cells.Add(@__editorCell);
            return @__row;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTable __Table(string id, string width, params global::System.Web.UI.HtmlControls.HtmlTableRow[] rows)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.ID = id;
            @__table.Width = width;
            foreach (global::System.Web.UI.HtmlControls.HtmlTableRow @__row in rows)
                @__table.Rows.Add(@__row);
            return @__table;
        }

        private global::Dorlevel.WEB.UI.Common.DGroup __Group(string id, string caption, string popKey, global::System.Web.UI.BuildTemplateMethod inner)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__group = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__group.ApplyStyleSheetSkin(this.Page);
            @__group.ID = id;
            if (caption != null)
                @__group.GroupCaption = caption;
            @__group.UIPOPKey = popKey;
            @__group.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(inner);
            return @__group;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__dgFXOptions(global::System.Web.UI.Control @__ctrl)
        {
            this.rclbListCurrAccFXType = this.__Label("rclbListCurrAccFXType", "ListCurrAccFXType");
            this.rcchbListCurrAccFXType = this.__CheckBox("rcchbListCurrAccFXType", "ListCurrAccFXType", new global::System.EventHandler(this.rcchbListCurrAccFXType_CheckedChanged));
            this.rctrListCurrAccFXType = __Row("rctrListCurrAccFXType", "ListCurrAccFXType", this.rclbListCurrAccFXType, null, null, this.rcchbListCurrAccFXType, "right");
            this.rclbListByInternalAccountingType = this.__Label("rclbListByInternalAccountingType", "ListByInternalAccountingType");
            this.rcchbListByInternalAccountingType = this.__CheckBox("rcchbListByInternalAccountingType", "ListByInternalAccountingType", null);
            this.rctrListByInternalAccountingType = __Row("rctrListByInternalAccountingType", "ListByInternalAccountingType", this.rclbListByInternalAccountingType, null, null, this.rcchbListByInternalAccountingType, "right");
            this.rclbListonCompanyFXtype = this.__Label("rclbListonCompanyFXtype", "ListonCompanyFXtype");
            this.rcchbListonCompanyFXtype = this.__CheckBox("rcchbListonCompanyFXtype", "ListonCompanyFXtype", new global::System.EventHandler(this.rcchbListonCompanyFXtype_CheckedChanged));
            this.rctrListonCompanyFXtype = __Row("rctrListonCompanyFXtype", "ListonCompanyFXtype", this.rclbListonCompanyFXtype, null, null, this.rcchbListonCompanyFXtype, "right");
            this.rclbAutoTLConversion = this.__Label("rclbAutoTLConversion", "AutoTLConversion");
            this.rcchbAutoTLConversion = this.__CheckBox("rcchbAutoTLConversion", "AutoTLConversion", new global::System.EventHandler(this.rcchbAutoTLConversion_CheckedChanged));
            this.rctrAutoTLConversion = __Row("rctrAutoTLConversion", "AutoTLConversion", this.rclbAutoTLConversion, null, null, this.rcchbAutoTLConversion, "right");

            this.rclbAutoFXDate = this.__Label("rclbAutoFXDate", "AutoFXDate");
            this.rcdcAutoFXDate = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcAutoFXDate.ApplyStyleSheetSkin(this.Page);
            this.rcdcAutoFXDate.ID = "rcdcAutoFXDate";
            this.rcdcAutoFXDate.UIPOPKey = "AutoFXDate";
            this.rcdcAutoFXDate.Width = __Px(85D);
            this.rctrAutoFXDate = __Row("rctrAutoFXDate", "AutoFXDate", this.rclbAutoFXDate, "left", null, this.rcdcAutoFXDate, "right");
            this.rclbAutoFXRate = this.__Label("rclbAutoFXRate", "AutoFXRate");
            this.rcneAutoFXRate = this.__NumericEdit("rcneAutoFXRate", "AutoFXRate", 85D);
            this.rctrAutoFXRate = __Row("rctrAutoFXRate", "AutoFXRate", this.rclbAutoFXRate, "left", null, this.rcneAutoFXRate, "right");
            this.rclbFXType = this.__Label("rclbFXType", "FXType");
            this.rcneFXType = this.__NumericEdit("rcneFXType", "FXType", 50D);
            this.rcneFXType.AutoPostBack = true;
            this.rctrFXType = __Row("rctrFXType", "FXType", this.rclbFXType, "left", null, this.rcneFXType, "right");
            this.tblAutoFX = __Table("tblAutoFX", "100%", this.rctrAutoFXDate, this.rctrAutoFXRate, this.rctrFXType);
            this.tblAutoFX.CellPadding = 0;
            this.tblAutoFX.CellSpacing = 0;

            global::System.Web.UI.HtmlControls.HtmlTableCell @__autoFXCell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__autoFXCell.ColSpan = 2;
            @__autoFXCell.Controls.Add(this.tblAutoFX);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__autoFXRow = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__autoFXRow.Cells.Add(@__autoFXCell);
            this.tblFXOp = __Table("tblFXOp", "275px", this.rctrListCurrAccFXType, this.rctrListByInternalAccountingType,
                this.rctrListonCompanyFXtype, this.rctrAutoTLConversion, @__autoFXRow);
            __P(@__ctrl).AddParsedSubObject(this.tblFXOp);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__DGNotificationOpt(global::System.Web.UI.Control @__ctrl)
        {
            this.rclbSendSMS = this.__Label("rclbSendSMS", "SendSMS");
            this.rcchbSendSMS = this.__CheckBox("rcchbSendSMS", "SendSMS", null);
            this.rctrSendSMS = __Row("rctrSendSMS", "SendSMS", this.rclbSendSMS, null, "width: 200px", this.rcchbSendSMS, null);
            this.rclbSendEmail = this.__Label("rclbSendEmail", "SendEmail");
            this.rcchbSendEmail = this.__CheckBox("rcchbSendEmail", "SendEmail", null);
            this.rctrSendEmail = __Row("rctrSendEmail", "SendEmail", this.rclbSendEmail, null, null, this.rcchbSendEmail, null);
            this.tblEmailSMS = __Table("tblEmailSMS", "100%", this.rctrSendSMS, this.rctrSendEmail);
            __P(@__ctrl).AddParsedSubObject(this.tblEmailSMS);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__dgOtheroptions(global::System.Web.UI.Control @__ctrl)
        {
            this.rclbPrintCustomerSubCodes = this.__Label("rclbPrintCustomerSubCodes", "PrintCustomerSubCodes");
            this.rclbPrintCustomerSubCodes.Text = "print customer subcode";
            this.rcchbPrintCustomerSubCodes = this.__CheckBox("rcchbPrintCustomerSubCodes", "PrintCustomerSubCodes", null);
            this.rctrPrintCustomerSubCodes = __Row("rctrPrintCustomerSubCodes", "PrintCustomerSubCodes", this.rclbPrintCustomerSubCodes, null, "width: 200px", this.rcchbPrintCustomerSubCodes, null);
            this.tblSub = __Table("tblSub", "100%", this.rctrPrintCustomerSubCodes);
            __P(@__ctrl).AddParsedSubObject(this.tblSub);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__upop(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.dgFXOptions = this.__Group("dgFXOptions", "tDoviz secenekleri", "ListCurrAccFXType", this.__BuildControl__dgFXOptions);
            this.DGNotificationOpt = this.__Group("DGNotificationOpt", "tNotification", "SendEmail", this.__BuildControl__DGNotificationOpt);
            this.dgOtheroptions = this.__Group("dgOtheroptions", null, "PrintCustomerSubCodes", this.__BuildControl__dgOtheroptions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table width=\"100%\"><tr><td width=\"300px\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.dgFXOptions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td valign=\"top\" align=\"left\">"));
            @__parser.AddParsedSubObject(this.DGNotificationOpt);
            @__parser.AddParsedSubObject(this.dgOtheroptions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_customer_reports_custdebcredcommoptions_ascx @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            this.upop = @__up;
            @__up.ID = "upop";
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__upop));
            __P(@__ctrl).AddParsedSubObject(@__up);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
