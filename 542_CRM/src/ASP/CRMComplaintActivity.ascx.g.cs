namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CRM/CRMComplaintActivity.ascx (the complaint activity entry
    /// that the complaint activity registration page holds): it fills the code-behind's fields from the markup's tree.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintactivity_ascx : global::NUserControls_NPTemelSet_CRM_CRMComplaintActivity {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintactivity_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivity.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcomplaintactivity_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmcomplaintactivity_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCLabel @__BuildLabel(string id, string uiPOPKey) {
            RCLabel @__ctrl = new RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCTextEdit @__BuildTextEdit(string id, string uiPOPKey, string dataField) {
            RCTextEdit @__ctrl = new RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCMultiLineEdit @__BuildMultiLineEdit(string id, string uiPOPKey, string dataField, string style) {
            RCMultiLineEdit @__ctrl = new RCMultiLineEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.DataField = dataField;
            @__ctrl.Style.Value = style;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCRadioButtonList @__BuildRadioButtonList(string id, string uiPOPKey, string dataField, string selectedValue, params string[] values) {
            RCRadioButtonList @__ctrl = new RCRadioButtonList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.DataField = dataField;
            foreach (string value in values) {
                ListItem @__item = new ListItem("", value);
                @__item.Selected = (value == selectedValue);
                @__ctrl.Items.Add(@__item);
            }
            return @__ctrl;
        }
        
        /// <summary>A row of the form: its caption cell and the cells of its editors (the first spanning colSpan).</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddRow(IParserAccessor @__parser, Control caption, int colSpan, params Control[] editors) {
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(caption);
            for (int i = 0; i < editors.Length; i++) {
                string cell = (i == 0) ? (colSpan > 1 ? "<td colspan=\"" + colSpan + "\">" : "<td style=\"width: 100px\">") : "<td align=\"left\">";
                @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    " + cell + "\r\n                        "));
                @__parser.AddParsedSubObject(editors[i]);
            }
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlpnlMain(Control @__container) {
            this.pnlMain = new Panel();
            this.pnlMain.ApplyStyleSheetSkin(this.Page);
            this.pnlMain.ID = "pnlMain";
            IParserAccessor @__parser = ((IParserAccessor)(this.pnlMain));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <table style=\"width: 100%\">"));
            
            this.RCActNoLbl = this.@__BuildLabel("RCActNoLbl", "ActivityCode");
            this.RCActNoEdt = this.@__BuildTextEdit("RCActNoEdt", "ActivityCode", "AKTIVITE_KODU");
            this.RCActNoEdt.AutoPostBack = true;
            this.RCActNoEdt.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.CodeChange);
            this.NextIncrementalValueCtrl = new global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx();
            this.NextIncrementalValueCtrl.InitializeAsUserControl(this.Page);
            this.NextIncrementalValueCtrl.ID = "NextIncrementalValueCtrl";
            @__AddRow(@__parser, this.RCActNoLbl, 1, this.RCActNoEdt, this.NextIncrementalValueCtrl);
            
            this.RCDataLbl = this.@__BuildLabel("RCDataLbl", "Date");
            this.RCDateEdt = new RCDateChooser();
            this.RCDateEdt.ApplyStyleSheetSkin(this.Page);
            this.RCDateEdt.ID = "RCDateEdt";
            this.RCDateEdt.UIPOPKey = "Date";
            this.RCDateEdt.DataField = "TARIH";
            @__AddRow(@__parser, this.RCDataLbl, 2, this.RCDateEdt);
            
            this.RCActivityTypeLbl = this.@__BuildLabel("RCActivityTypeLbl", "ActivityType");
            this.RCActivityTypeEdt = this.@__BuildTextEdit("RCActivityTypeEdt", "ActivityType", "AKTIVITETIPI");
            this.RCActivityTypeEdt.DescriptionObjID = "ActDescLbl";
            this.ActDescLbl = new RCLookUpDesc();
            this.ActDescLbl.ApplyStyleSheetSkin(this.Page);
            this.ActDescLbl.ID = "ActDescLbl";
            this.ActDescLbl.UIPOPKey = "ActivityDescription";
            this.ActDescLbl.DataField = "CLC_AKTIVITEACIKLAMA";
            @__AddRow(@__parser, this.RCActivityTypeLbl, 1, this.RCActivityTypeEdt, this.ActDescLbl);
            
            this.RCCustRepLbl = this.@__BuildLabel("RCCustRepLbl", "CustomerRepresentative");
            this.RCCustRepCmb = new RCComboBox();
            this.RCCustRepCmb.ApplyStyleSheetSkin(this.Page);
            this.RCCustRepCmb.ID = "RCCustRepCmb";
            this.RCCustRepCmb.UIPOPKey = "CustomerRepresentative";
            this.RCCustRepCmb.DataField = "MUSTERITEMSILCISI";
            @__AddRow(@__parser, this.RCCustRepLbl, 2, this.RCCustRepCmb);
            
            this.RcStatusLbl = this.@__BuildLabel("RcStatusLbl", "Status");
            this.RcStatusCmb = this.@__BuildRadioButtonList("RcStatusCmb", "Status", "DURUMU", "A", "A", "K");
            @__AddRow(@__parser, this.RcStatusLbl, 2, this.RcStatusCmb);
            
            this.rcLblComplContactPerson = this.@__BuildLabel("rcLblComplContactPerson", "ComplContactPerson");
            this.rcMultiLnEdtComplContactPerson = this.@__BuildMultiLineEdit("rcMultiLnEdtComplContactPerson", "ComplContactPerson", "GORUSULEN_KISI", "height: 30px; width: 99%");
            @__AddRow(@__parser, this.rcLblComplContactPerson, 2, this.rcMultiLnEdtComplContactPerson);
            
            this.RCSubjectLbl = this.@__BuildLabel("RCSubjectLbl", "Subject");
            this.RCSubjectEdt = this.@__BuildMultiLineEdit("RCSubjectEdt", "Subject", "KONU", "height: 70px; width: 99%");
            @__AddRow(@__parser, this.RCSubjectLbl, 2, this.RCSubjectEdt);
            
            this.RCDescLbl = this.@__BuildLabel("RCDescLbl", "Description");
            this.RCDescEdt = this.@__BuildMultiLineEdit("RCDescEdt", "Description", "ACIKLAMA", "height: 70px; width: 99%");
            @__AddRow(@__parser, this.RCDescLbl, 2, this.RCDescEdt);
            
            this.RCDurationTypeLbl = this.@__BuildLabel("RCDurationTypeLbl", "DurationType");
            this.RCDurationTypeRdg = this.@__BuildRadioButtonList("RCDurationTypeRdg", "DurationType", "SURETIPI", "3", "1", "2", "3");
            this.RCDurationTypeRdg.RepeatDirection = RepeatDirection.Horizontal;
            @__AddRow(@__parser, this.RCDurationTypeLbl, 2, this.RCDurationTypeRdg);
            
            this.RCDurationLbl = this.@__BuildLabel("RCDurationLbl", "Duration");
            this.RCDurationEdt = new RCNumericEdit();
            this.RCDurationEdt.ApplyStyleSheetSkin(this.Page);
            this.RCDurationEdt.ID = "RCDurationEdt";
            this.RCDurationEdt.UIPOPKey = "Duration";
            this.RCDurationEdt.DataField = "SURE";
            // The markup's DataMode "Int2" is the two-byte integer mode.
            this.RCDurationEdt.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
            @__AddRow(@__parser, this.RCDurationLbl, 2, this.RCDurationEdt);
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </table>\r\n        "));
            ((IParserAccessor)(@__container)).AddParsedSubObject(this.pnlMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCF(Control @__container) {
            this.CRMCompActCF = new global::ASP.nusercontrols_nptemelset_crm_crmcomplaintactivitycustomfields_ascx();
            this.CRMCompActCF.InitializeAsUserControl(this.Page);
            this.CRMCompActCF.ID = "CRMCompActCF";
            this.CRMCompActCF.ColumnCount = 1;
            ((IParserAccessor)(@__container)).AddParsedSubObject(this.CRMCompActCF);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DGroup @__BuildDGroup(string id, string groupCaption, string description, string imageURL, BuildTemplateMethod inner) {
            DGroup @__ctrl = new DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new Unit(100, UnitType.Percentage);
            @__ctrl.GroupCaption = groupCaption;
            @__ctrl.Description = description;
            @__ctrl.ImageURL = imageURL;
            @__ctrl.DescriptionCellStyle.Width = new Unit(300, UnitType.Pixel);
            @__ctrl.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField @__BuildHiddenField(string id) {
            HiddenField @__ctrl = new HiddenField();
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcomplaintactivity_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.RCLangBagExt = new LanguageBagExtender();
            this.RCLangBagExt.ID = "RCLangBagExt";
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.hdnCustRep = this.@__BuildHiddenField("hdnCustRep"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.hdnComplaintCode = this.@__BuildHiddenField("hdnComplaintCode"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.hdnActivityCode = this.@__BuildHiddenField("hdnActivityCode"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            this.DGroupTop = this.@__BuildDGroup("DGroupTop", "Customer Complaint Activity Records", "You can insert/update activities for the current complaint",
                "~/NImages/musteri_temsilcisi_sikayet_aktivitesi_girisi.png", new BuildTemplateMethod(this.@__BuildControlpnlMain));
            @__parser.AddParsedSubObject(this.DGroupTop);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            this.DGCF = this.@__BuildDGroup("DGCF", "Kullanici Tanımlı Sahalar", "Kullanici Tanımlı Sahalar", "~/NImages/CRM/customFields.png",
                new BuildTemplateMethod(this.@__BuildControlCF));
            @__parser.AddParsedSubObject(this.DGCF);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
