using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NUserControls_NPTemelSet_CRM_CRMCandidateToOpportunity
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        IParserAccessor parser = this;

        RcLangBagExt = new Dorlevel.WEB.UI.LanguageBagExtender();
        RcLangBagExt.ID = "RcLangBagExt";
        parser.AddParsedSubObject(RcLangBagExt);
        parser.AddParsedSubObject(new LiteralControl("\r\n"));

        parser.AddParsedSubObject(BuildMainGroup());
        parser.AddParsedSubObject(new LiteralControl("\r\n"));
    }

    private Dorlevel.WEB.UI.Common.DGroup BuildMainGroup()
    {
        DGMain = new Dorlevel.WEB.UI.Common.DGroup();
        DGMain.ApplyStyleSheetSkin(Page);
        DGMain.ID = "DGMain";
        DGMain.Width = Unit.Percentage(100);
        DGMain.GroupCaption = "test";
        DGMain.Description = "test";
        DGMain.ImageURL = "~/NImages/aday_firsatlastir.png";
        DGMain.DescriptionCellStyle.Width = Unit.Pixel(300);
        DGMain.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildMainPanel);
        return DGMain;
    }

    private void BuildMainPanel(Control container)
    {
        RCOppCodeLbl = PrepareControl(new Dorlevel.WEB.UI.RCLabel(), "RCOppCodeLbl");
        RCOppCodeLbl.UIPOPKey = "OpportunityCode";

        RCOppCodeTxt = PrepareControl(new Dorlevel.WEB.UI.Editors.RCTextEdit(), "RCOppCodeTxt");
        RCOppCodeTxt.UIPOPKey = "OpportunityCode";

        RCOppOwnerLbl = PrepareControl(new Dorlevel.WEB.UI.RCLabel(), "RCOppOwnerLbl");
        RCOppOwnerLbl.UIPOPKey = "OpportunityOwner";

        RCOppOwnerTxt = PrepareControl(new Dorlevel.WEB.UI.Editors.RCTextEdit(), "RCOppOwnerTxt");
        RCOppOwnerTxt.UIPOPKey = "OpportunityOwner";
        RCOppOwnerTxt.DescriptionObjID = "RCOppOwnerNameTxt";

        RCOppOwnerNameTxt = PrepareControl(new Dorlevel.WEB.UI.Common.RCDBLabel(), "RCOppOwnerNameTxt");
        RCOppOwnerNameTxt.Width = Unit.Pixel(25);

        ImgCancel = PrepareControl(new Dorlevel.WEB.UI.Common.RCImgButton(), "ImgCancel");
        ImgCancel.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
        ImgCancel.CausesValidation = false;
        ImgCancel.Click += DoCancel;

        Imgok = PrepareControl(new Dorlevel.WEB.UI.Common.RCImgButton(), "Imgok");
        Imgok.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
        Imgok.CausesValidation = true;
        ((IAttributeAccessor)Imgok).SetAttribute("ValidationGroup", "CustomerCode");
        Imgok.Click += DoOpportunity;

        IParserAccessor parser = container;
        parser.AddParsedSubObject(new LiteralControl("\r\n<table>\r\n<tr>\r\n<td>\r\n"));
        parser.AddParsedSubObject(RCOppCodeLbl);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td colspan=\"2\" align=\"left\">\r\n"));
        parser.AddParsedSubObject(RCOppCodeTxt);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
        parser.AddParsedSubObject(RCOppOwnerLbl);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td>\r\n"));
        parser.AddParsedSubObject(RCOppOwnerTxt);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td>\r\n"));
        parser.AddParsedSubObject(RCOppOwnerNameTxt);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td align=\"left\">\r\n"));
        parser.AddParsedSubObject(ImgCancel);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td colspan=\"2\">\r\n"));
        parser.AddParsedSubObject(Imgok);
        parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
    }

    private T PrepareControl<T>(T control, string id) where T : Control
    {
        control.TemplateControl = this;
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
        return control;
    }
}
