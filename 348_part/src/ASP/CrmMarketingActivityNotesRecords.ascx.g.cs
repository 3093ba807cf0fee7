namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityNotesRecords.ascx, built from its
    /// markup: the hidden note code and the notes group (activity code, note code, owner with its name, begin and
    /// end dates, description), each editor bound to its data field.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmarketingactivitynotesrecords_ascx : global::NUserControls_NPTemelSet_CRM_CrmMarketingActivityNotesRecords
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmmarketingactivitynotesrecords_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityNotesRecords.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T __BuildControlEditor<T>(T @__ctrl, string id, string popKey, global::System.Web.UI.WebControls.Unit width) where T : global::System.Web.UI.WebControls.WebControl, global::Dorlevel.Core.UI.INECOPOPUIImplementation
        {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = width;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            return this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), id, popKey, global::System.Web.UI.WebControls.Unit.Pixel(150));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __AddRow(global::System.Web.UI.IParserAccessor @__parser, params global::System.Web.UI.Control[] editors)
        {
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(editors[0]);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width:100%\">\r\n                        "));
            for (int i = 1; i < editors.Length; i++)
                @__parser.AddParsedSubObject(editors[i]);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table>"));
            this.RCActivityCodeLbl = this.__BuildControlLabel("RCActivityCodeLbl", "MarketingActivityCode");
            this.RCMarketingActivityCodeDBLbl = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "RCMarketingActivityCodeDBLbl", "MarketingActivityCode", global::System.Web.UI.WebControls.Unit.Pixel(125));
            this.RCMarketingActivityCodeDBLbl.DataField = "PAZAKTKOD";
            this.RCMarketingActivityCodeDBLbl.Enabled = false;
            this.__AddRow(@__parser, this.RCActivityCodeLbl, this.RCMarketingActivityCodeDBLbl);

            this.RCMarketingActivityNoteCodeLbl = this.__BuildControlLabel("RCMarketingActivityNoteCodeLbl", "MarketingActivityNoteCode");
            this.RCMarketingActivityNoteCodeEdt = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "RCMarketingActivityNoteCodeEdt", "MarketingActivityNoteCode", global::System.Web.UI.WebControls.Unit.Pixel(125));
            this.RCMarketingActivityNoteCodeEdt.DataField = "ALTAKTKOD";
            this.RCMarketingActivityNoteCodeEdt.AutoPostBack = true;
            this.RCMarketingActivityNoteCodeEdt.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.RCMarketingActivityNoteCodeEdt_ValueChange);
            this.__AddRow(@__parser, this.RCMarketingActivityNoteCodeLbl, this.RCMarketingActivityNoteCodeEdt);

            this.RCActivityOwnerUserCodeLbl = this.__BuildControlLabel("RCActivityOwnerUserCodeLbl", "ActivityOwnerUserCode");
            this.RCActivityOwnerUserCodeEdt = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "RCActivityOwnerUserCodeEdt", "ActivityOwnerUserCode", global::System.Web.UI.WebControls.Unit.Pixel(125));
            this.RCActivityOwnerUserCodeEdt.DescriptionObjID = "RCActivityOwnerUserCodeDesc";
            this.RCActivityOwnerUserCodeEdt.DataField = "KULLANICI_NO";
            this.RCActivityOwnerUserCodeEdt.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Int32;
            this.RCActivityOwnerUserCodeDesc = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCActivityOwnerUserCodeDesc.ApplyStyleSheetSkin(this.Page);
            this.RCActivityOwnerUserCodeDesc.ID = "RCActivityOwnerUserCodeDesc";
            this.RCActivityOwnerUserCodeDesc.UIPOPKey = "ActivityOwnerUserName";
            this.RCActivityOwnerUserCodeDesc.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            this.RCActivityOwnerUserCodeDesc.DataField = "CLC_AKTIVITE_SAHIBININ_ISMI";
            this.__AddRow(@__parser, this.RCActivityOwnerUserCodeLbl, this.RCActivityOwnerUserCodeEdt, this.RCActivityOwnerUserCodeDesc);

            this.RCBeginDateLbl = this.__BuildControlLabel("RCBeginDateLbl", "BeginDate");
            this.RCBeginDateEdt = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "RCBeginDateEdt", "BeginDate", global::System.Web.UI.WebControls.Unit.Pixel(135));
            this.RCBeginDateEdt.DataField = "BASTARIH";
            this.__AddRow(@__parser, this.RCBeginDateLbl, this.RCBeginDateEdt);

            this.RCEndDateLbl = this.__BuildControlLabel("RCEndDateLbl", "EndDate");
            this.RCEndDateEdt = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "RCEndDateEdt", "EndDate", global::System.Web.UI.WebControls.Unit.Pixel(135));
            this.RCEndDateEdt.DataField = "BITTARIH";
            this.__AddRow(@__parser, this.RCEndDateLbl, this.RCEndDateEdt);

            this.RCDescriptionLbl = this.__BuildControlLabel("RCDescriptionLbl", "MarketingActivityNoteDescription");
            this.RCDescriptionEdt = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit(), "RCDescriptionEdt", "MarketingActivityNoteDescription", global::System.Web.UI.WebControls.Unit.Percentage(98));
            this.RCDescriptionEdt.Height = global::System.Web.UI.WebControls.Unit.Pixel(90);
            this.RCDescriptionEdt.DataField = "ACIKLAMA";
            this.__AddRow(@__parser, this.RCDescriptionLbl, this.RCDescriptionEdt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmmarketingactivitynotesrecords_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lgbagext = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.lgbagext.TemplateControl = this;
            this.lgbagext.ID = "lgbagext";
            @__parser.AddParsedSubObject(this.lgbagext);
            this.hdnNoteCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNoteCode.ID = "hdnNoteCode";
            @__parser.AddParsedSubObject(this.hdnNoteCode);
            this.DGroupGeneralInfo = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupGeneralInfo.TemplateControl = this;
            this.DGroupGeneralInfo.ApplyStyleSheetSkin(this.Page);
            this.DGroupGeneralInfo.ID = "DGroupGeneralInfo";
            this.DGroupGeneralInfo.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGroupGeneralInfo.GroupCaption = "_Marketing Activity Notes";
            this.DGroupGeneralInfo.Description = "_Here you can enter the Marketing activity notes.";
            this.DGroupGeneralInfo.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(175);
            this.DGroupGeneralInfo.ImageURL = "~/NImages/marketing_activity_notes.png";
            this.DGroupGeneralInfo.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlInner));
            @__parser.AddParsedSubObject(this.DGroupGeneralInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
