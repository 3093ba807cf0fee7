/*
 * Builds the fixed control hierarchy of the candidate main user control when ASP.NET initializes
 * it. FrameworkInitialize calls __BuildControlTree, which adds one UpdatePanel. When the panel's
 * content template is instantiated, it creates a language bag extender, a nested candidate
 * opportunity control, a DGroup holding a custom-fields control, and a candidate inventory
 * control, in that order. Each builder method creates one control, stores it in the matching
 * inherited field, sets its ID and properties, and returns it to the parent builder, which adds it
 * along with whitespace literals. A separate factory class exposes a static method that returns
 * new instances of this control.
 */
namespace ASP
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Runtime.CompilerServices;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.UIService.Core.CRM;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;

    /// <summary>
    /// Concrete control class that inherits the code-behind type, so the fields assigned below,
    /// such as UpdMain and DGCF, are declared on that base class.
    /// </summary>
    [CompilerGlobalScope()]
    public class nusercontrols_nptemelset_crm_crmcandidatemain_ascx : global::NUserControls_NPTemelSet_CRM_CRMCandidateMain
    {
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it to true on the first
        /// construction.
        /// </summary>
        private static bool __initialized;
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmcandidatemain_ascx()
        {
            // Setting the virtual path lets app-relative URLs such as the DGroup image path
            // resolve against this control's folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCandidateMain.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcandidatemain_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_crm_crmcandidatemain_ascx.__initialized = true;
            }
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt()
        {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The inherited field is assigned before any property is set, so base-class code can
            // reach the control once the tree has been built.
            this.RcLangBagExt = @__ctrl;
            // Links the extender to this user control as its owning template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx __BuildControlCandMainControl()
        {
            global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx();
            this.CandMainControl = @__ctrl;
            // Attaches the nested user control to the current page and initializes it, so its own
            // control tree exists before its properties are set below.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CandMainControl";
            // Name of the data field the child control uses as its code column; passed on as is.
            @__ctrl.CodeDataField = "ADAYKOD";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(200d, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmleadcustomfields_ascx __BuildControlCRMLeadCustomfields1()
        {
            global::ASP.nusercontrols_nptemelset_crm_crmleadcustomfields_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmleadcustomfields_ascx();
            this.CRMLeadCustomfields1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CRMLeadCustomfields1";
            // The cast is there because ColumnCount takes a byte; a value of 1 lays the custom
            // fields out in a single column.
            @__ctrl.ColumnCount = ((byte)(1));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            // Children are added through IParserAccessor, so they go into the target control's
            // child collection in the order they appear in markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.nusercontrols_nptemelset_crm_crmleadcustomfields_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlCRMLeadCustomfields1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control4(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl)
        {
            // The template is deferred: __BuildControl__control5, and with it
            // CRMLeadCustomfields1, runs only when the panel instantiates InnerTemplate.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGCF()
        {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGCF = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before the explicit Width, Description and caption
            // below, so those explicit values win over any theme values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGCF";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100d, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "Kullanıcı Tanımlı Sahalar";
            @__ctrl.GroupCaption = "test";
            @__ctrl.ImageURL = "~/NImages/CRM/customFields.png";
            // These calls configure the style and panel objects DGroup already exposes rather than
            // replacing them.
            this.__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcandidateinventory_ascx __BuildControlcandInv()
        {
            global::ASP.nusercontrols_nptemelset_crm_crmcandidateinventory_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcandidateinventory_ascx();
            this.candInv = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "candInv";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals keep the markup's line breaks between controls in the rendered
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlCandMainControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl3;
            @__ctrl3 = this.__BuildControlDGCF();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.nusercontrols_nptemelset_crm_crmcandidateinventory_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlcandInv();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdMain()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdMain = @__ctrl;
            // The builder runs when the UpdatePanel instantiates its content, so the four child
            // fields stay unset until then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdMain";
            // With Always, the panel re-renders its content on every asynchronous postback, not
            // only on its own triggers.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmcandidatemain_ascx __ctrl)
        {
            // The root adds just the UpdatePanel and one trailing line break; all other controls
            // live inside the panel's template.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlUpdMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, and only then is the control tree built onto
            // this instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP
{
    using System.ComponentModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Runtime.CompilerServices;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.UIService.Core.CRM;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// Creates instances of the candidate main control through a plain static method.
    /// </summary>
    internal class FastObjectFactory_app_web_crmcandidatemain_ascx_56df1c5
    {
        /// <summary>
        /// The private constructor means the class is never instantiated; only its static method is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_crmcandidatemain_ascx_56df1c5() {}

        /// <summary>
        /// The return type is object, so callers cast the result to the control type they need.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmcandidatemain_ascx()
        {
            return new ASP.nusercontrols_nptemelset_crm_crmcandidatemain_ascx();
        }
    }
}
