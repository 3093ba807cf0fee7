public partial class NUserControls_NPTemelSet_Design_Print_PrintConfirm
{
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroup1;
    protected global::Dorlevel.WEB.UI.RCLabel rcLblTitle;
    protected global::Dorlevel.WEB.UI.RCLabel rcLblBody;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBOK;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Design/Print/PrintConfirm.ascx (PrintConfirm.ascx): the group
    /// DGroup1 with the hidden title label, the body label and the cancel and OK buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_print_printconfirm_ascx : global::NUserControls_NPTemelSet_Design_Print_PrintConfirm
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_print_printconfirm_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Print/PrintConfirm.ascx";
        }

        private void __BuildControlInner(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr><td align =\"center\" colspan =\"2\">"));
            this.rcLblTitle = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblTitle.ID = "rcLblTitle";
            this.rcLblTitle.Style["display"] = "none";
            @__parser.AddParsedSubObject(this.rcLblTitle);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>\r\n    <tr><td colspan =\"2\">"));
            this.rcLblBody = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblBody.ID = "rcLblBody";
            @__parser.AddParsedSubObject(this.rcLblBody);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td></tr>\r\n       <tr><td><br /></td></tr>\r\n        <tr>\r\n            <td align =\"left\">"));
            this.RCIBCancel = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCIBCancel.ID = "RCIBCancel";
            this.RCIBCancel.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            @__parser.AddParsedSubObject(this.RCIBCancel);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td align =\"right\">"));
            this.RCIBOK = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCIBOK.ID = "RCIBOK";
            this.RCIBOK.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            @__parser.AddParsedSubObject(this.RCIBOK);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n     </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_design_print_printconfirm_ascx @__ctrl)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__group = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1 = @__group;
            @__group.ApplyStyleSheetSkin(this.Page);
            @__group.ID = "DGroup1";
            @__group.Visible = true;
            @__group.GroupCaption = "Tekrarlı Basım Onay Ekranı";
            @__group.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            @__group.Description = "Modül Dizaynları bölümünde 'Tekrarlı Basım Kontrolü' 'Onay İste' olarak seçildiği için bu ekran gelmektedir. Dilerseniz bu ekranın görünmesini engelleyebilirsiniz.";
            @__group.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlInner);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__group);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
