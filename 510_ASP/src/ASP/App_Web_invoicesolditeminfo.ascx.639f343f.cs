/*
 * Builds the control tree for the sold-item info user control. FrameworkInitialize calls
 * __BuildControlTree, which gets the dgSthar group from __BuildControldgSthar and adds it,
 * followed by a newline literal. While the group is built, its description cell gets a fixed width
 * and its InnerPanel gets a template that holds the tblStharInfo table. Each builder stores its
 * control in the protected fields inherited from MyCustomer_InvoiceSoldItemInfo, whose code later
 * fills the table with rows. The second class creates new instances of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.Win32;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

    /// <summary>
    /// The page-facing control class derives from the code-behind class, so the rendering logic
    /// there runs on the controls built here.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx : global::MyCustomer_InvoiceSoldItemInfo {
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx() {
            // This is the virtual path ASP.NET uses as this control's template location. Relative
            // URLs that the control resolves are based on its directory.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/InvoiceSoldItemInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // The group's description cell is fixed at 150 pixels, and the pixel width is set on
            // the style object passed in.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblStharInfo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The field is assigned before any other setting, so the code-behind can reach the
            // table through tblStharInfo once this method has run.
            this.tblStharInfo = @__ctrl;
            // The table is built inside InnerPanel's template, so setting TemplateControl to this
            // user control makes it resolve names and paths against this control rather than the
            // panel.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblStharInfo";
            @__ctrl.CellPadding = 0;
            // With no padding and five pixels between cells, the table renders with
            // cellpadding="0" and cellspacing="5".
            @__ctrl.CellSpacing = 5;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltblStharInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // The builder calls __BuildControl__control4 only when the template is instantiated.
            // Until then tblStharInfo is not assigned.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgSthar() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgSthar = @__ctrl;
            // The page's stylesheet skin is applied before the properties below, so the explicit
            // values set here take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgSthar";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // These literal texts are also registered in the code-behind with lrDGCaption and
            // lrDGDesc for the GroupCaption and Description properties.
            @__ctrl.GroupCaption = "Satın Alınan Ürün Bilgileri";
            @__ctrl.Description = "Bu alanda, müşteri tarafından satın alınan son 3 ürüne ait bilgiler gösterilmekt" +
                "edir.";
            @__ctrl.ImageURL = "~/NImages/CRM/satin_alinan_urun_listesi.png";
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx @__ctrl) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControldgSthar();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The group is added before the newline literal, so it is the first child of this
            // control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the tree is built, so the controls are added on
            // top of the base setup.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.Win32;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
    
    
    internal class FastObjectFactory_app_web_invoicesolditeminfo_ascx_639f343f {
        
        private FastObjectFactory_app_web_invoicesolditeminfo_ascx_639f343f() {
        }
        
        /// <summary>
        /// The instance is made through the parameterless constructor, so it gets the same virtual
        /// path as any other construction.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx();
        }
    }
}
