namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipCompletion.ascx. The first commit
    /// holds no markup of this control, so the tree is built from the code-behind's fields and handlers: the update
    /// panel holds the slip total, the dates, the print and ledger options and the report codes, one row each, with
    /// the OK and cancel buttons below. Each editor carries its POP key of IFDOfSlipCompletionPOPS, so the POPS
    /// sets captions, hides the version-bound rows and validates the 'CompleteSlip' group.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_slipcompletion_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipCompletion {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_slipcompletion_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipCompletion.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string text, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            // Skins resolve against the hosting page's theme, since a user control has no theme of
            // its own.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildDateChooser(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Date and text editors share the same 130px width so the editor column lines up.
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildCheckBox(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildTextEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildButton(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType, string text, bool causesValidation, global::Infragistics.WebUI.WebDataInput.ClickHandler click) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Both buttons skip server-side validation on postback. Cancel is thus never blocked
            // by empty or invalid fields.
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.ButtonType = buttonType;
            @__ctrl.Text = text;
            // Adding a null handler leaves the event with no subscriber rather than throwing.
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        /// <summary>One row of the table: caption cell and editor cell.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__BuildRow<T>(T row, global::System.Web.UI.Control caption, global::System.Web.UI.Control editor) where T : global::System.Web.UI.HtmlControls.HtmlTableRow {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__caption = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__caption.Align = "left";
            @__caption.Controls.Add(caption);
            row.Cells.Add(@__caption);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__editor = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__editor.Align = "left";
            @__editor.Controls.Add(editor);
            row.Cells.Add(@__editor);
            // Rows are appended to tbl in call order, so the call order is the on-screen order.
            // tbl must be created before the first call.
            this.tbl.Rows.Add(row);
            return row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPanelContent(global::System.Web.UI.Control @__ctrl) {
            // Created with new instead of LoadControl, the info display needs
            // InitializeAsUserControl to build its own tree against this page before use.
            this.idTotalAmount = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.idTotalAmount.InitializeAsUserControl(this.Page);
            this.idTotalAmount.ID = "idTotalAmount";
            
            this.rclbCheckTotal = this.@__BuildLabel("rclbCheckTotal", "[Toplam Tutar]", "CheckTotal");
            this.rcneCheckTotal = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneCheckTotal.TemplateControl = this;
            this.rcneCheckTotal.ApplyStyleSheetSkin(this.Page);
            this.rcneCheckTotal.ID = "rcneCheckTotal";
            this.rcneCheckTotal.UIPOPKey = "CheckTotal";
            // The hidden numeric edit is not rendered. The total row shows idTotalAmount, while
            // the edit stays in the same cell with its POP key.
            this.rcneCheckTotal.Visible = false;
            this.rclbWTotalBaseDate = this.@__BuildLabel("rclbWTotalBaseDate", "[Ortalama Vade Baz Tarihi]", "WTotalBaseDate");
            this.rcdcWTotalBaseDate = this.@__BuildDateChooser("rcdcWTotalBaseDate", "WTotalBaseDate");
            this.rclbIntegRecordDate = this.@__BuildLabel("rclbIntegRecordDate", "[Entegrasyon Kayıt Tarihi]", "IntegRecordDate");
            this.rcdcIntegRecordDate = this.@__BuildDateChooser("rcdcIntegRecordDate", "IntegRecordDate");
            this.rclbSlipPrint = this.@__BuildLabel("rclbSlipPrint", "[Bordro Yazdır]", "SlipPrint");
            this.rcchbSlipPrint = this.@__BuildCheckBox("rcchbSlipPrint", "SlipPrint");
            this.rclbPrivateSlipPrint = this.@__BuildLabel("rclbPrivateSlipPrint", "[Özel Bordro Yazdır]", "PrivateSlipPrint");
            this.rccbPrivateSlipPrint = this.@__BuildCheckBox("rccbPrivateSlipPrint", "PrivateSlipPrint");
            this.rclbPrintExplanation = this.@__BuildLabel("rclbPrintExplanation", "[Açıklama Yazdır]", "PrintExplanation");
            this.rcchbPrintExplanation = this.@__BuildCheckBox("rcchbPrintExplanation", "PrintExplanation");
            this.rclbUpdateCurLedAcc = this.@__BuildLabel("rclbUpdateCurLedAcc", "[Cari Hesap Güncelle]", "UpdateCurLedAcc");
            this.rcchbUpdateCurLedAcc = this.@__BuildCheckBox("rcchbUpdateCurLedAcc", "UpdateCurLedAcc");
            this.rclbSplit = this.@__BuildLabel("rclbSplit", "[Böl]", "Split");
            this.rcchbSplit = this.@__BuildCheckBox("rcchbSplit", "Split");
            this.rclbReportCode = this.@__BuildLabel("rclbReportCode", "[Rapor Kodu]", "ReportCode");
            this.rctxtReportCode = this.@__BuildTextEdit("rctxtReportCode", "ReportCode");
            this.rclbCuAccRepCode = this.@__BuildLabel("rclbCuAccRepCode", "[Cari Rapor Kodu]", "CuAccRepCode");
            this.rctxtCuAccRepCode = this.@__BuildTextEdit("rctxtCuAccRepCode", "CuAccRepCode");
            
            this.tbl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tbl.ID = "tbl";
            // Cells[1] is the editor cell, so the numeric edit is placed after idTotalAmount in
            // that cell.
            this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbCheckTotal, this.idTotalAmount).Cells[1].Controls.Add(this.rcneCheckTotal);
            this.trPlace = this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbWTotalBaseDate, this.rcdcWTotalBaseDate);
            // Only trPlace, trStatus, hr and rc2 get IDs; the other rows get automatic IDs.
            this.trPlace.ID = "trPlace";
            this.trStatus = this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbIntegRecordDate, this.rcdcIntegRecordDate);
            this.trStatus.ID = "trStatus";
            this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbSlipPrint, this.rcchbSlipPrint);
            // The private print and split rows carry their POP keys, so the POPS hides them where they don't apply.
            this.hr = this.@__BuildRow(new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow(), this.rclbPrivateSlipPrint, this.rccbPrivateSlipPrint);
            this.hr.ID = "hr";
            // The row uses the same POP key as its checkbox, so one POP entry governs both the row
            // and the editor.
            this.hr.UIPOPKey = "PrivateSlipPrint";
            this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbPrintExplanation, this.rcchbPrintExplanation);
            this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbUpdateCurLedAcc, this.rcchbUpdateCurLedAcc);
            this.rc2 = this.@__BuildRow(new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow(), this.rclbSplit, this.rcchbSplit);
            this.rc2.ID = "rc2";
            this.rc2.UIPOPKey = "Split";
            this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbReportCode, this.rctxtReportCode);
            this.@__BuildRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbCuAccRepCode, this.rctxtCuAccRepCode);
            
            // The OK click is checked on the client against the 'CompleteSlip' group (script of the code-behind).
            this.rcimgOK = this.@__BuildButton("rcimgOK", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "[Tamam]", false, this.CompleteSlip_Click);
            this.rcimgCancel = this.@__BuildButton("rcimgCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel, "[Vazgeç]", false, this.CancelComplete_Click);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__buttons = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__buttonCell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // One right-aligned cell spans both columns. Added after all field rows, the buttons
            // always sit at the bottom of the table.
            @__buttonCell.Align = "right";
            @__buttonCell.ColSpan = 2;
            @__buttonCell.Controls.Add(this.rcimgOK);
            @__buttonCell.Controls.Add(this.rcimgCancel);
            @__buttons.Cells.Add(@__buttonCell);
            this.tbl.Rows.Add(@__buttons);
            
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tbl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipcompletion_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // LangBag sits outside the update panel, so async postbacks that re-render up do not
            // re-render it.
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            
            this.up = new global::System.Web.UI.UpdatePanel();
            this.up.ID = "up";
            // UpdateMode is not set here, so this panel also defaults to Always.
            this.up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlPanelContent));
            @__parser.AddParsedSubObject(this.up);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // As a user control, it leaves request validation to the hosting page.
            this.@__BuildControlTree(this);
        }
    }
}
