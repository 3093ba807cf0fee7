namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMComplaintDelegation.ascx, built from its markup: the
    /// language bag, the three hidden fields and the group whose panel holds the delegation status, date and
    /// description editors with their read-only labels.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintdelegation_ascx : global::NUserControls_NPTemelSet_CRM_CRMComplaintDelegation
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintdelegation_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMComplaintDelegation.ascx";
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildDBLabel(string id, string dataField)
        {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = "StatusCode";
            @__ctrl.DataField = dataField;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableCell __BuildCell(params global::System.Web.UI.Control[] content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            foreach (global::System.Web.UI.Control @__c in content)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __BuildRow(params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__c in cells)
                @__row.Cells.Add(@__c);
            return @__row;
        }

        private void __BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            this.RCDelegateStatusLbl = this.__BuildLabel("RCDelegateStatusLbl", "StatusCode");
            this.RCDelegateStatusTxt = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCDelegateStatusTxt.ApplyStyleSheetSkin(this.Page);
            this.RCDelegateStatusTxt.ID = "RCDelegateStatusTxt";
            this.RCDelegateStatusTxt.UIPOPKey = "StatusCode";
            this.RCDelegateStatusTxt.DataField = "DURUMKODU";
            this.RCDelegateStatusTxt.DescriptionObjID = "RCDelegateStatusDescTxt";
            this.RCDelegateStatusDescTxt = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.RCDelegateStatusDescTxt.ApplyStyleSheetSkin(this.Page);
            this.RCDelegateStatusDescTxt.ID = "RCDelegateStatusDescTxt";
            this.RCDelegateStatusDescTxt.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.RCDelegateStatusDescTxt.DataField = "CLC_DURUMACIKLAMA";
            this.RCDelegateStatusDescTxt.UIPOPKey = "StatusCode";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__statusCell = __BuildCell(this.RCDelegateStatusTxt);
            @__statusCell.Width = "100px";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__descCell = __BuildCell(this.RCDelegateStatusDescTxt);
            @__descCell.Align = "left";

            this.RCDateLbl = this.__BuildLabel("RCDateLbl", "Date");
            this.RCDateEdt = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCDateEdt.ApplyStyleSheetSkin(this.Page);
            this.RCDateEdt.ID = "RCDateEdt";
            this.RCDateEdt.UIPOPKey = "Date";
            this.RCDateEdt.DataField = "TARIH";
            this.RCDateDLbl = this.__BuildDBLabel("RCDateDLbl", "TARIH");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__dateCell = __BuildCell(this.RCDateEdt, this.RCDateDLbl);
            @__dateCell.ColSpan = 2;

            this.RCdescriptionLbl = this.__BuildLabel("RCdescriptionLbl", "Description");
            this.RCdescriptionEdt = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCdescriptionEdt.ApplyStyleSheetSkin(this.Page);
            this.RCdescriptionEdt.ID = "RCdescriptionEdt";
            this.RCdescriptionEdt.UIPOPKey = "Description";
            this.RCdescriptionEdt.DataField = "ACIKLAMA";
            ((global::System.Web.UI.IAttributeAccessor)(this.RCdescriptionEdt)).SetAttribute("Style", "height: 70px; width: 99%");
            this.RCDescriptionDLbl = this.__BuildDBLabel("RCDescriptionDLbl", "ACIKLAMA");
            this.RCDescriptionDLbl.Height = global::System.Web.UI.WebControls.Unit.Pixel(60);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__descriptionCell = __BuildCell(this.RCdescriptionEdt, this.RCDescriptionDLbl);
            @__descriptionCell.ColSpan = 2;

            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.Rows.Add(__BuildRow(__BuildCell(this.RCDelegateStatusLbl), @__statusCell, @__descCell));
            @__table.Rows.Add(__BuildRow(__BuildCell(this.RCDateLbl), @__dateCell));
            @__table.Rows.Add(__BuildRow(__BuildCell(this.RCdescriptionLbl), @__descriptionCell));
            this.PnlMain = new global::System.Web.UI.WebControls.Panel();
            this.PnlMain.ApplyStyleSheetSkin(this.Page);
            this.PnlMain.ID = "PnlMain";
            ((global::System.Web.UI.IParserAccessor)(this.PnlMain)).AddParsedSubObject(@__table);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PnlMain);
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildHidden(string id)
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmcomplaintdelegation_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt.TemplateControl = this;
            this.RCLangBagExt.ID = "RCLangBagExt";
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            this.hdnCustRepresentativeCode = this.__BuildHidden("hdnCustRepresentativeCode");
            @__parser.AddParsedSubObject(this.hdnCustRepresentativeCode);
            this.hdnComplaintCode = this.__BuildHidden("hdnComplaintCode");
            @__parser.AddParsedSubObject(this.hdnComplaintCode);
            this.hdnOrderNo = this.__BuildHidden("hdnOrderNo");
            @__parser.AddParsedSubObject(this.hdnOrderNo);
            this.DGMain = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain.TemplateControl = this;
            this.DGMain.ApplyStyleSheetSkin(this.Page);
            this.DGMain.ID = "DGMain";
            this.DGMain.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGMain.Description = "test";
            this.DGMain.ImageURL = "~/NImages/musteri_temsilcisi_sikayet_aktivite_kayitlari.png";
            this.DGMain.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.DGMain.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlInner));
            @__parser.AddParsedSubObject(this.DGMain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
