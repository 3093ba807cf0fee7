namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/MyCustomer/CRMMyCustomerExtraInfoSettings.ascx (the extra
    /// info settings part of the my-customer page), built from its markup: in the update panel, the hidden customer
    /// code, the language bag and the four groups (general, summary, detail and entity/branch settings).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_crmmycustomerextrainfosettings_ascx : global::NUserControls_NPTemelSet_CRM_CRMMyCustomerExtraInfoSettings
    {
        private const string @__RowStart = "\r\n                        <tr>\r\n                            <td class=\"FieldLabel\">\r\n                                ";
        private const string @__RowMiddle = "\r\n                            </td>\r\n                            <td>\r\n                                ";
        private const string @__RowEnd = "\r\n                            </td>\r\n                        </tr>";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_crmmycustomerextrainfosettings_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/CRMMyCustomerExtraInfoSettings.ascx";
        }

        private static void __Add(global::System.Web.UI.IParserAccessor parser, params object[] items)
        {
            foreach (object @__item in items)
            {
                string @__text = @__item as string;
                parser.AddParsedSubObject(@__text != null ? new global::System.Web.UI.LiteralControl(@__text) : @__item);
            }
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildLabel(string id, string text, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildTextEdit(string id, string dataField, string popKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(500);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildMultiLineEdit(string id, string dataField, string popKey, int height)
        {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Height = global::System.Web.UI.WebControls.Unit.Pixel(height);
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(50);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildCheckBox(string id, string dataField, string popKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.DGroup __BuildGroup(string id, string caption, string description, string imageUrl, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.GroupCaption = caption;
            @__ctrl.Description = description;
            @__ctrl.ImageURL = imageUrl;
            @__ctrl.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }

        private void __BuildControlGeneralInfo(global::System.Web.UI.Control @__ctrl)
        {
            this.rcLblCaption = this.__BuildLabel("rcLblCaption", "Başlık", "Caption");
            this.rcTxtCaption = this.__BuildTextEdit("rcTxtCaption", "BASLIK", "Caption");
            this.rcTxtCaption.AutoPostBack = true;
            this.rcLblMode = this.__BuildLabel("rcLblMode", "Müşterim Modu", "MyCustomerMode");
            this.rcChBxLstMode = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxListExt();
            this.rcChBxLstMode.ApplyStyleSheetSkin(this.Page);
            this.rcChBxLstMode.ID = "rcChBxLstMode";
            this.rcChBxLstMode.RepeatColumns = 2;
            this.rcChBxLstMode.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.rcChBxLstMode.UIPOPKey = "MyCustomerMode";
            this.rcChBxLstMode.Width = global::System.Web.UI.WebControls.Unit.Percentage(50);
            this.rcLblLocked = this.__BuildLabel("rcLblLocked", "Kilitli", "Locked");
            this.rcChBxLocked = this.__BuildCheckBox("rcChBxLocked", "Locked", "Locked");
            __Add(((global::System.Web.UI.IParserAccessor)(@__ctrl)),
                "\r\n                    <table style=\"width: 95%\">", @__RowStart, this.rcLblCaption, @__RowMiddle, this.rcTxtCaption, @__RowEnd,
                @__RowStart, this.rcLblMode, "\r\n                            </td>\r\n                            <td style=\"border-left:1px solid\">\r\n                                ", this.rcChBxLstMode, @__RowEnd,
                @__RowStart, this.rcLblLocked, @__RowMiddle, this.rcChBxLocked, @__RowEnd,
                "\r\n                    </table>\r\n                ");
        }

        private void __BuildControlSummaryInfo(global::System.Web.UI.Control @__ctrl)
        {
            this.rcLblSumCustomerCodeField = this.__BuildLabel("rcLblSumCustomerCodeField", "Müşteri Kodu Alanı", "Summary_CustomerCodeFieldName");
            this.rcTxtSumCustomerCodeField = this.__BuildTextEdit("rcTxtSumCustomerCodeField", "OZET_MUSTERIKODALANI", "Summary_CustomerCodeFieldName");
            this.rcLblSumDataSource = this.__BuildLabel("rcLblSumDataSource", "Veri Kaynağı Sql Cümlesi", "Summary_DataSource");
            this.rcMLESumDataSource = this.__BuildMultiLineEdit("rcMLESumDataSource", "OZET_VERIKAYNAGI", "Summary_DataSource", 100);
            this.rcLblSumOrderCols = this.__BuildLabel("rcLblSumOrderCols", "Veri Sıralama Bilgisi", "Summary_OrderColumns");
            this.rcMLESumOrderCols = this.__BuildMultiLineEdit("rcMLESumOrderCols", "OZET_SIRALAMABILGISI", "Summary_OrderColumns", 40);
            this.rcLblSumDataDrawType = this.__BuildLabel("rcLblSumDataDrawType", "Veri Gösterim Şekli", "Summary_DataDrawType");
            this.rcCmBxSumDataDrawType = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rcCmBxSumDataDrawType.ApplyStyleSheetSkin(this.Page);
            this.rcCmBxSumDataDrawType.ID = "rcCmBxSumDataDrawType";
            this.rcCmBxSumDataDrawType.DataField = "OZET_VERIGOSTERISEKLI";
            this.rcCmBxSumDataDrawType.UIPOPKey = "Summary_DataDrawType";
            this.rcCmBxSumDataDrawType.Width = global::System.Web.UI.WebControls.Unit.Percentage(50);
            global::System.Web.UI.WebControls.ListItem @__table = new global::System.Web.UI.WebControls.ListItem("Tablo", "0");
            @__table.Selected = true;
            this.rcCmBxSumDataDrawType.Items.Add(@__table);
            this.rcCmBxSumDataDrawType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Başlık : Değer", "1"));
            this.rcCmBxSumDataDrawType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Text", "2"));
            __Add(((global::System.Web.UI.IParserAccessor)(@__ctrl)),
                "\r\n                    <table style=\"width: 95%\">", @__RowStart, this.rcLblSumCustomerCodeField, @__RowMiddle, this.rcTxtSumCustomerCodeField, @__RowEnd,
                @__RowStart, this.rcLblSumDataSource, @__RowMiddle, this.rcMLESumDataSource, @__RowEnd,
                @__RowStart, this.rcLblSumOrderCols, @__RowMiddle, this.rcMLESumOrderCols, @__RowEnd,
                @__RowStart, this.rcLblSumDataDrawType, @__RowMiddle, this.rcCmBxSumDataDrawType, @__RowEnd,
                "\r\n                    </table>\r\n                ");
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __BuildFieldRow(global::System.Web.UI.Control label, global::System.Web.UI.Control editor)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__label = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__label.Attributes["class"] = "FieldLabel";
            @__label.Controls.Add(label);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__editor = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__editor.Controls.Add(editor);
            @__row.Cells.Add(@__label);
            @__row.Cells.Add(@__editor);
            return @__row;
        }

        private void __BuildControlDetailInfo(global::System.Web.UI.Control @__ctrl)
        {
            this.rcLblDetUseSumInfo = this.__BuildLabel("rcLblDetUseSumInfo", "Özet Bilgileri Kullan", "Detail_UseSummaryInfo");
            this.rcChBxDetUseSumInfo = this.__BuildCheckBox("rcChBxDetUseSumInfo", "Detail_UseSummaryInfo", "Detail_UseSummaryInfo");
            this.rcChBxDetUseSumInfo.Width = global::System.Web.UI.WebControls.Unit.Percentage(50);
            this.RCCallBackHelperMain = new global::Dorlevel.WEB.RCCallBackHelper();
            this.RCCallBackHelperMain.ID = "RCCallBackHelperMain";
            this.rcLblDetCustomerCodeField = this.__BuildLabel("rcLblDetCustomerCodeField", "Müşteri Kodu Alanı", "Detail_CustomerCodeFieldName");
            this.rcTxtCustomerCodeField = this.__BuildTextEdit("rcTxtCustomerCodeField", "DETAY_MUSTERIKODALANI", "Detail_CustomerCodeFieldName");
            this.rcLblDetDataSource = this.__BuildLabel("rcLblDetDataSource", "Veri Kaynağı Sql Cümlesi", "Detail_DataSource");
            this.rcMLEDetDataSource = this.__BuildMultiLineEdit("rcMLEDetDataSource", "DETAY_VERIKAYNAGI", "Detail_DataSource", 100);
            this.rcLblDetOrderCols = this.__BuildLabel("rcLblDetOrderCols", "Veri Sıralama Bilgisi", "Detail_OrderColumns");
            this.rcMLEDetOrderCols = this.__BuildMultiLineEdit("rcMLEDetOrderCols", "DETAY_SIRALAMABILGISI", "Detail_OrderColumns", 40);
            this.tblMyCustExtraDetailInfo = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblMyCustExtraDetailInfo.ID = "tblMyCustExtraDetailInfo";
            this.tblMyCustExtraDetailInfo.Attributes["style"] = "width:100%";
            this.tblMyCustExtraDetailInfo.Rows.Add(__BuildFieldRow(this.rcLblDetCustomerCodeField, this.rcTxtCustomerCodeField));
            this.tblMyCustExtraDetailInfo.Rows.Add(__BuildFieldRow(this.rcLblDetDataSource, this.rcMLEDetDataSource));
            this.tblMyCustExtraDetailInfo.Rows.Add(__BuildFieldRow(this.rcLblDetOrderCols, this.rcMLEDetOrderCols));
            this.pnlMyCustExtraDetailInfo = new global::System.Web.UI.WebControls.Panel();
            this.pnlMyCustExtraDetailInfo.ApplyStyleSheetSkin(this.Page);
            this.pnlMyCustExtraDetailInfo.ID = "pnlMyCustExtraDetailInfo";
            ((global::System.Web.UI.IParserAccessor)(this.pnlMyCustExtraDetailInfo)).AddParsedSubObject(this.tblMyCustExtraDetailInfo);
            __Add(((global::System.Web.UI.IParserAccessor)(@__ctrl)),
                "\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ",
                this.rcLblDetUseSumInfo, "\r\n                                        </td>\r\n                                        <td>\r\n                                            ",
                this.rcChBxDetUseSumInfo, "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>                            \r\n                        </tr>\r\n                        ",
                this.RCCallBackHelperMain, "\r\n                        <tr>\r\n                            <td>\r\n                                ",
                this.pnlMyCustExtraDetailInfo, "    \r\n                            </td>\r\n                        </tr>                        \r\n                    </table>\r\n                ");
        }

        private void __BuildControlEntityBranch(global::System.Web.UI.Control @__ctrl)
        {
            this.EntityBranch = new global::Dorlevel.WEB.UI.Common.RCEntityBranch();
            this.EntityBranch.ApplyStyleSheetSkin(this.Page);
            this.EntityBranch.ID = "EntityBranch";
            this.EntityBranch.DataField = "EntityBranchId";
            this.EntityBranch.Width = global::System.Web.UI.WebControls.Unit.Percentage(52);
            __Add(((global::System.Web.UI.IParserAccessor)(@__ctrl)),
                "\r\n                    <table style=\"width: 95%\">\r\n                        <tr>\r\n                            <td class=\"FieldLabel\"></td>\r\n                            <td>\r\n                                ",
                this.EntityBranch, @__RowEnd, "\r\n                    </table>\r\n                ");
        }

        private void __BuildControlUpdateContent(global::System.Web.UI.Control @__ctrl)
        {
            this.hdnCustomerCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode.ID = "hdnCustomerCode";
            this.RcLangBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender.TemplateControl = this;
            this.RcLangBagExtender.ID = "RcLangBagExtender";
            this.dgMyCustExtraInfo = this.__BuildGroup("dgMyCustExtraInfo", "Genel Bilgiler",
                "Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağına ait genel bilgiler bulunmaktadır.",
                "~/NImages/CRM/cari_genel_bilgiler.png", this.__BuildControlGeneralInfo);
            this.dgMyCustExtraSummaryInfo = this.__BuildGroup("dgMyCustExtraSummaryInfo", "Özet Bilgiler",
                "Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağından dönecek özet bilgilere ait tanımlamalar bulunmaktadır.",
                "~/NImages/CRM/cari_ozet_bilgiler.png", this.__BuildControlSummaryInfo);
            this.dgMyCustExtraDetailInfo = this.__BuildGroup("dgMyCustExtraDetailInfo", "Detay Bilgiler",
                "Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağından dönecek detay bilgilere ait tanımlamalar bulunmaktadır.",
                "~/NImages/CRM/cari_detay_bilgiler.png", this.__BuildControlDetailInfo);
            this.dgEntityBranch = this.__BuildGroup("dgEntityBranch", "İşletme Şube Bilgileri",
                "Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağının görünür olacağı işletme ve şube bilgileri girilmektedir.",
                "~/NImages/isletme_bilgileri.png", this.__BuildControlEntityBranch);
            __Add(((global::System.Web.UI.IParserAccessor)(@__ctrl)), this.hdnCustomerCode, this.RcLangBagExtender,
                this.dgMyCustExtraInfo, this.dgMyCustExtraSummaryInfo, this.dgMyCustExtraDetailInfo, this.dgEntityBranch);
        }

        private void __BuildControlTree(nusercontrols_nptemelset_crm_mycustomer_crmmycustomerextrainfosettings_ascx @__ctrl)
        {
            this.upMCStngs = new global::System.Web.UI.UpdatePanel();
            this.upMCStngs.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlUpdateContent));
            this.upMCStngs.ID = "upMCStngs";
            this.upMCStngs.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            this.upMCStngs.ChildrenAsTriggers = true;
            __Add(((global::System.Web.UI.IParserAccessor)(@__ctrl)),
                "\r\n\r\n<style type=\"text/css\">\r\n    .FieldLabel\r\n    {\r\n        width:160px;\r\n    }\r\n    .FieldValue\r\n    {\r\n        width:60%;\r\n    }\r\n</style>\r\n",
                this.upMCStngs, "\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
