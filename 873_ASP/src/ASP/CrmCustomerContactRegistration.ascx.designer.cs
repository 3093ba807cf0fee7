namespace DynamicUIs.Web.CRM
{
public partial class CrmCustomerContactRegistration
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.WebControls.HiddenField inputCode;

    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpBasicContactInfo;
    protected global::Dorlevel.WEB.UI.RCLabel lblEmail;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teEmail;
    protected global::System.Web.UI.WebControls.Image btnSendEMail;
    protected global::Dorlevel.WEB.UI.RCLabel lblPrivateEmail;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit edtPrivateEmail;
    protected global::System.Web.UI.WebControls.Image btnSendEMailToPrivate;
    protected global::Dorlevel.WEB.UI.RCLabel lblAuthPerson;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teAuthPerson;
    protected global::Dorlevel.WEB.UI.RCLabel lblTitle;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teTitle;
    protected global::Dorlevel.WEB.UI.RCLabel lblTask;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teTask;
    protected global::Dorlevel.WEB.UI.RCLabel lblExtraInfo;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit mleExtraInfo;
    protected global::Dorlevel.WEB.UI.RCLabel lblActive;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbActive;

    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpPhoneNumbers;
    protected global::Dorlevel.WEB.UI.RCLabel lblPhone;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teCountryTelCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teCityTelCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblPhoneExtension;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit tePhoneExtension;
    protected global::Dorlevel.WEB.UI.RCLabel lbPhone2;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teCountryTel2Code;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teTel2;
    protected global::Dorlevel.WEB.UI.RCLabel lblPhoneExtension2;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit tePhoneExtension2;
    protected global::Dorlevel.WEB.UI.RCLabel lblDirectPhone;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teCountryDirectTelNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teDirectTel;
    protected global::Dorlevel.WEB.UI.RCLabel lblGSMNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teGSMNo;
    protected global::Dorlevel.WEB.UI.RCLabel lblGSMNo2;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teGSMNo2;

    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpAddress;
    protected global::Dorlevel.WEB.UI.RCLabel lblAddress;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit mleAddress;
    protected global::Dorlevel.WEB.UI.RCLabel lblDistrict;
    protected global::Dorlevel.WEB.UI.RCLabel lblSep1;
    protected global::Dorlevel.WEB.UI.RCLabel lblProvince;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teDistrict;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teProvince;
    protected global::Dorlevel.WEB.UI.RCLabel lblZipCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teZipCode;
}

}
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustomercontactregistration_ascx : global::DynamicUIs.Web.CRM.CrmCustomerContactRegistration
    {
        private const string NewLine = "\r\n";
        private const string TableStart = "\r\n            <div>\r\n                <table width=\"550px\" border=\"0\">\r\n                    <tr>\r\n                        <td style=\"width: 20%\">\r\n                            ";
        private const string AddressTableStart = "\r\n            <div>\r\n                <table width=\"550px\" border=\"0\">\r\n                    <tr>\r\n                        <td>\r\n                            ";
        private const string CellBreak = "\r\n                        </td>\r\n                        <td>\r\n                            ";
        private const string RowBreak = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ";
        private const string WideRowBreak = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"width: 20%\">\r\n                            ";
        private const string InnerCellBreak = "\r\n                                    </td>\r\n                                    <td>\r\n                                        ";
        private const string PhoneCellBreak = "\r\n                                    </td>\r\n                                    <td style=\"padding-right: 5px; width: 135px\">\r\n                                        ";
        private const string LabelSeparator = "\r\n                            ";
        private const string TableEnd = "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n        ";
        private const string PhoneTableEnd = "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n        ";
        private const string GroupCaption = "Contact Info";
        private const string MailImageUrl = "~/NImages/NButtons/mail_16x16.gif";

        private static bool initialized;
        private static object stringResource;

        public nusercontrols_nptemelset_crm_crmcustomercontactregistration_ascx()
        {
            AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmCustomerContactRegistration.ascx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;

            RcLangBagExt = new LanguageBagExtender();
            RcLangBagExt.ID = "RcLangBagExt";
            parser.AddParsedSubObject(RcLangBagExt);
            parser.AddParsedSubObject(new LiteralControl(NewLine));

            inputCode = new HiddenField();
            inputCode.ID = "inputCode";
            parser.AddParsedSubObject(inputCode);
            parser.AddParsedSubObject(new LiteralControl(NewLine));

            dgrpBasicContactInfo = CreateGroup("dgrpBasicContactInfo", "~/NImages/cari_irtibat.png", BuildBasicContactInfoContent);
            parser.AddParsedSubObject(dgrpBasicContactInfo);
            parser.AddParsedSubObject(new LiteralControl(NewLine));

            dgrpPhoneNumbers = CreateGroup("dgrpPhoneNumbers", "~/NImages/CRM/cari_telefon_32x32.png", BuildPhoneNumbersContent);
            parser.AddParsedSubObject(dgrpPhoneNumbers);
            parser.AddParsedSubObject(new LiteralControl(NewLine));

            dgrpAddress = CreateGroup("dgrpAddress", "~/NImages/CRM/cari_adres_32x32.png", BuildAddressContent);
            parser.AddParsedSubObject(dgrpAddress);
            parser.AddParsedSubObject(new LiteralControl(NewLine));
        }

        private void BuildBasicContactInfoContent(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl(TableStart));
            lblEmail = CreateLabel("lblEmail", "Email");
            parser.AddParsedSubObject(lblEmail);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 297, true));
            teEmail = CreateTextEdit("teEmail", "Email", "EMAIL", Unit.Pixel(376));
            parser.AddParsedSubObject(teEmail);
            parser.AddParsedSubObject(new LiteralControl(InnerCellBreak));
            btnSendEMail = CreateMailButton("btnSendEMail");
            parser.AddParsedSubObject(btnSendEMail);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(297, 283, true));

            lblPrivateEmail = CreateLabel("lblPrivateEmail", "PrivateEmail");
            parser.AddParsedSubObject(lblPrivateEmail);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(580, 297, true));
            edtPrivateEmail = CreateTextEdit("edtPrivateEmail", "PrivateEmail", "OZELEMAIL", Unit.Pixel(376));
            parser.AddParsedSubObject(edtPrivateEmail);
            parser.AddParsedSubObject(new LiteralControl(InnerCellBreak));
            btnSendEMailToPrivate = CreateMailButton("btnSendEMailToPrivate");
            parser.AddParsedSubObject(btnSendEMailToPrivate);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(877, 264, true));

            lblAuthPerson = CreateLabel("lblAuthPerson", "AuthorizedPerson");
            parser.AddParsedSubObject(lblAuthPerson);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            teAuthPerson = CreateTextEdit("teAuthPerson", "AuthorizedPerson", "YETKILIKISI", Unit.Pixel(200));
            parser.AddParsedSubObject(teAuthPerson);
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            lblTitle = CreateLabel("lblTitle", "Title");
            parser.AddParsedSubObject(lblTitle);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            teTitle = CreateTextEdit("teTitle", "Title", "UNVAN", Unit.Pixel(200));
            parser.AddParsedSubObject(teTitle);
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            lblTask = CreateLabel("lblTask", "Task");
            parser.AddParsedSubObject(lblTask);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            teTask = CreateTextEdit("teTask", "Task", "GOREV", Unit.Pixel(200));
            parser.AddParsedSubObject(teTask);
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            lblExtraInfo = CreateLabel("lblExtraInfo", "ExtraInfo");
            parser.AddParsedSubObject(lblExtraInfo);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            mleExtraInfo = CreateMultiLineEdit("mleExtraInfo", "ExtraInfo", "EKBILGI");
            parser.AddParsedSubObject(mleExtraInfo);
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            lblActive = CreateLabel("lblActive", "Active");
            parser.AddParsedSubObject(lblActive);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            cbActive = new RCCheckBox();
            cbActive.TemplateControl = this;
            cbActive.ApplyStyleSheetSkin(Page);
            cbActive.ID = "cbActive";
            cbActive.UIPOPKey = "Active";
            cbActive.Checked = true;
            cbActive.DataField = "AKTIF";
            parser.AddParsedSubObject(cbActive);
            parser.AddParsedSubObject(new LiteralControl(TableEnd));
        }

        private void BuildPhoneNumbersContent(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl(TableStart));
            lblPhone = CreateLabel("lblPhone", "Phone");
            parser.AddParsedSubObject(lblPhone);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1141, 337, true));
            teCountryTelCode = CreateCountryCodeEdit("teCountryTelCode", "CountryTelCode", "ULKETELKODU");
            parser.AddParsedSubObject(teCountryTelCode);
            parser.AddParsedSubObject(new LiteralControl(PhoneCellBreak));
            teCityTelCode = CreateTextEdit("teCityTelCode", "Phone", "TEL", Unit.Pixel(90));
            parser.AddParsedSubObject(teCityTelCode);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1478, 264, true));
            lblPhoneExtension = CreateLabel("lblPhoneExtension", "PhoneExtention");
            parser.AddParsedSubObject(lblPhoneExtension);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            tePhoneExtension = CreateTextEdit("tePhoneExtension", "PhoneExtention", "DAHILITEL", Unit.Pixel(60));
            parser.AddParsedSubObject(tePhoneExtension);
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            lbPhone2 = CreateLabel("lbPhone2", "Phone2");
            parser.AddParsedSubObject(lbPhone2);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1742, 337, true));
            teCountryTel2Code = CreateCountryCodeEdit("teCountryTel2Code", "CountryTel2Code", "ULKETEL2KODU");
            parser.AddParsedSubObject(teCountryTel2Code);
            parser.AddParsedSubObject(new LiteralControl(PhoneCellBreak));
            teTel2 = CreateTextEdit("teTel2", "Phone2", "TEL2", Unit.Pixel(90));
            parser.AddParsedSubObject(teTel2);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2079, 264, true));
            lblPhoneExtension2 = CreateLabel("lblPhoneExtension2", "PhoneExtention2");
            parser.AddParsedSubObject(lblPhoneExtension2);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            tePhoneExtension2 = CreateTextEdit("tePhoneExtension2", "PhoneExtention2", "DAHILITEL2", Unit.Pixel(60));
            parser.AddParsedSubObject(tePhoneExtension2);
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            lblDirectPhone = CreateLabel("lblDirectPhone", "DirectPhone");
            parser.AddParsedSubObject(lblDirectPhone);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2343, 337, true));
            teCountryDirectTelNo = CreateCountryCodeEdit("teCountryDirectTelNo", "CountryDirectTelCode", "ULKEDIREKTTELKODU");
            parser.AddParsedSubObject(teCountryDirectTelNo);
            parser.AddParsedSubObject(new LiteralControl(PhoneCellBreak));
            teDirectTel = CreateTextEdit("teDirectTel", "DirectPhone", "DIREKTTEL", Unit.Pixel(90));
            parser.AddParsedSubObject(teDirectTel);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2680, 264, true));

            lblGSMNo = CreateLabel("lblGSMNo", "GSMNo");
            parser.AddParsedSubObject(lblGSMNo);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2944, 337, true));
            teGSMNo = CreateTextEdit("teGSMNo", "GSMNo", "CEPTEL", Unit.Pixel(120));
            parser.AddParsedSubObject(teGSMNo);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3281, 264, true));

            lblGSMNo2 = CreateLabel("lblGSMNo2", "GSMNo2");
            parser.AddParsedSubObject(lblGSMNo2);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3545, 337, true));
            teGSMNo2 = CreateTextEdit("teGSMNo2", "GSMNo2", "CEPTEL2", Unit.Pixel(120));
            parser.AddParsedSubObject(teGSMNo2);
            parser.AddParsedSubObject(new LiteralControl(PhoneTableEnd));
        }

        private void BuildAddressContent(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl(AddressTableStart));
            lblAddress = CreateLabel("lblAddress", "Address");
            parser.AddParsedSubObject(lblAddress);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            mleAddress = CreateMultiLineEdit("mleAddress", "Address", "ADRES");
            parser.AddParsedSubObject(mleAddress);
            parser.AddParsedSubObject(new LiteralControl(WideRowBreak));

            lblDistrict = CreateLabel("lblDistrict", "District");
            parser.AddParsedSubObject(lblDistrict);
            parser.AddParsedSubObject(new LiteralControl(LabelSeparator));
            lblSep1 = new RCLabel();
            lblSep1.TemplateControl = this;
            lblSep1.ApplyStyleSheetSkin(Page);
            lblSep1.ID = "lblSep1";
            lblSep1.Text = "/";
            parser.AddParsedSubObject(lblSep1);
            parser.AddParsedSubObject(new LiteralControl(LabelSeparator));
            lblProvince = CreateLabel("lblProvince", "Province");
            parser.AddParsedSubObject(lblProvince);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3882, 290, true));
            teDistrict = CreateTextEdit("teDistrict", "District", "ILCE", Unit.Pixel(90));
            parser.AddParsedSubObject(teDistrict);
            parser.AddParsedSubObject(new LiteralControl(InnerCellBreak));
            teProvince = CreateTextEdit("teProvince", "Province", "IL", Unit.Pixel(90));
            parser.AddParsedSubObject(teProvince);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(4172, 264, true));

            lblZipCode = CreateLabel("lblZipCode", "ZipCode");
            parser.AddParsedSubObject(lblZipCode);
            parser.AddParsedSubObject(new LiteralControl(CellBreak));
            teZipCode = CreateTextEdit("teZipCode", "ZipCode", "POSTAKODU", Unit.Pixel(60));
            teZipCode.MaxLength = 8;
            parser.AddParsedSubObject(teZipCode);
            parser.AddParsedSubObject(new LiteralControl(TableEnd));
        }

        private DGroup CreateGroup(string id, string imageUrl, BuildTemplateMethod buildContent)
        {
            DGroup group = new DGroup();
            group.ApplyStyleSheetSkin(Page);
            group.ID = id;
            group.Width = Unit.Percentage(100);
            group.GroupCaption = GroupCaption;
            group.Description = GroupCaption;
            group.ImageURL = imageUrl;
            group.DescriptionCellStyle.Width = Unit.Pixel(200);
            group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
            return group;
        }

        private RCLabel CreateLabel(string id, string popKey)
        {
            RCLabel label = new RCLabel();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.UIPOPKey = popKey;
            return label;
        }

        private RCTextEdit CreateTextEdit(string id, string popKey, string dataField, Unit width)
        {
            RCTextEdit edit = new RCTextEdit();
            edit.TemplateControl = this;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.UIPOPKey = popKey;
            edit.DataField = dataField;
            edit.Width = width;
            return edit;
        }

        private RCTextEdit CreateCountryCodeEdit(string id, string popKey, string dataField)
        {
            RCTextEdit edit = CreateTextEdit(id, popKey, dataField, Unit.Pixel(60));
            edit.Style[HtmlTextWriterStyle.TextAlign] = "left";
            return edit;
        }

        private RCMultiLineEdit CreateMultiLineEdit(string id, string popKey, string dataField)
        {
            RCMultiLineEdit edit = new RCMultiLineEdit();
            edit.TemplateControl = this;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.UIPOPKey = popKey;
            edit.DataField = dataField;
            edit.Width = Unit.Percentage(99);
            return edit;
        }

        private Image CreateMailButton(string id)
        {
            Image button = new Image();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            ((IAttributeAccessor)button).SetAttribute("Style", "cursor: pointer;");
            button.ImageUrl = MailImageUrl;
            return button;
        }
    }
}
