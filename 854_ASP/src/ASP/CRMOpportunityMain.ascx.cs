/*
 * Builds the opportunity screen's control tree in code. The tree is an UpdatePanel whose template
 * holds, in order, a language bag extender, the candidate opportunity main control, a group box
 * wrapping the custom fields control, and the inventory control. FrameworkInitialize runs the base
 * setup and then BuildControlTree. Each builder stores its new control in an inherited field
 * before configuring it, so the base class can reach the child through that field. The panel and
 * group contents are template delegates, which run only when those templates are instantiated.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

namespace ASP
{
    public class nusercontrols_nptemelset_crm_crmopportunitymain_ascx : NUserControls_NPTemelSet_CRM_CRMOpportunityMain
    {
        public nusercontrols_nptemelset_crm_crmopportunitymain_ascx()
        {
            // Records the control's app-relative location, from which its template source
            // directory is derived.
            AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMOpportunityMain.ascx";
        }

        protected override void FrameworkInitialize()
        {
            // Base initialization must run before the tree is added, so the children attach to a
            // fully initialized control.
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        private void BuildControlTree(Control container)
        {
            UpdatePanel mainPanel = BuildMainPanel();
            IParserAccessor parser = container;
            parser.AddParsedSubObject(mainPanel);
            // The trailing literal keeps the whitespace that follows the panel in the markup.
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private UpdatePanel BuildMainPanel()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdMain = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainPanelContent));
            panel.ID = "UpdMain";
            // With Conditional mode, the panel refreshes only on its own triggers or an explicit
            // Update call. ChildrenAsTriggers makes postbacks from any control inside it one of
            // those triggers.
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            panel.ChildrenAsTriggers = true;
            return panel;
        }

        /// <summary>
        /// Called when the panel instantiates its ContentTemplate. The literals between the
        /// children only reproduce the markup's indentation.
        /// </summary>
        private void BuildMainPanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildLanguageBagExtender());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildOpportunityMainControl());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildCustomFieldsGroup());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildOpportunityInventory());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
        }

        private LanguageBagExtender BuildLanguageBagExtender()
        {
            LanguageBagExtender extender = new LanguageBagExtender();
            RcLangBagExt = extender;
            // The extender is given this control as its template control, so it works against this
            // user control rather than the page.
            extender.TemplateControl = this;
            extender.ID = "RcLangBagExt";
            return extender;
        }

        private nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx BuildOpportunityMainControl()
        {
            nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx control = new nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx();
            OppMainControl = control;
            // The child is tied to the page before its ID and data field are set.
            control.InitializeAsUserControl(Page);
            control.ID = "OppMainControl";
            control.CodeDataField = "FIRSATKOD";
            return control;
        }

        private DGroup BuildCustomFieldsGroup()
        {
            DGroup group = new DGroup();
            DGCF = group;
            group.TemplateControl = this;
            // The skin is applied before the explicit settings below, so the width, description
            // and image set here take precedence over skin values.
            group.ApplyStyleSheetSkin(Page);
            group.ID = "DGCF";
            group.Width = new Unit(100d, UnitType.Percentage);
            group.Description = "Kullanıcı Tanımlı Sahalar";
            group.GroupCaption = "test";
            group.ImageURL = "~/NImages/CRM/customFields.png";
            group.DescriptionCellStyle.Width = new Unit(200d, UnitType.Pixel);
            // The custom fields control is placed in the group's inner panel through this template
            // rather than added directly.
            group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildCustomFieldsContent));
            return group;
        }

        private void BuildCustomFieldsContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                   "));
            parser.AddParsedSubObject(BuildCustomFieldsControl());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx BuildCustomFieldsControl()
        {
            nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx control = new nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx();
            CRMOpportunityCustomfields1 = control;
            control.InitializeAsUserControl(Page);
            control.ID = "CRMOpportunityCustomfields1";
            ((RCCFUserControl<TBLCRMFIRSATUI, TBLCRMFIRSATPOPS, TBLCRMFIRSATDAL>)control).ColumnCount = 1;
            return control;
        }

        private nusercontrols_nptemelset_crm_crmopportunityinventory_ascx BuildOpportunityInventory()
        {
            nusercontrols_nptemelset_crm_crmopportunityinventory_ascx control = new nusercontrols_nptemelset_crm_crmopportunityinventory_ascx();
            oppInv = control;
            // Only the page binding and ID are set, so the inventory control keeps its own
            // defaults for everything else.
            control.InitializeAsUserControl(Page);
            control.ID = "oppInv";
            return control;
        }
    }
}
