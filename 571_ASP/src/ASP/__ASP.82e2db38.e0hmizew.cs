/*
 * Assembles the visible structure of a CRM opportunity monitoring user control when the framework
 * initializes it. The control tree holds a single UpdatePanel, "u", whose content template adds,
 * in render order, the user filter and date filter user controls, two caption/value label pairs
 * for opportunity count and total amount, and a table cell that later hosts the grid, with HTML
 * literals between them. Much of the static markup is cut from a shared string resource by offset
 * and length. That resource is read once in the first constructor call and registered in
 * FrameworkInitialize before the tree is built. A small factory class creates instances without
 * reflection.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Mail;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Dorlevel.WEB.UI;

namespace  ASP{

    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.UIService.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Grid;
    
    /// <summary>
    /// User control class that derives from the code-behind class below, so each builder fills the
    /// protected fields declared there before the code-behind's load and bind logic uses them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringopportunity_ascx : global::NPTemelSet_CRM_CrmOpportunity
    {
        /// <summary>
        /// MonUserFilter control.
        /// </summary>
        private nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx __BuildControlMonUserFilter()
        {
            nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx();
            // The field is assigned before initialization so the code-behind can reach the filter
            // through MonUserFilter as soon as the template is instantiated.
            this.MonUserFilter = __ctrl;
            // Ties the child user control to this page; this happens before its ID is set and
            // before it is added to the parent collection.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "MonUserFilter";
            return __ctrl;
        }
        
        /// <summary>
        /// MonFilter control.
        /// </summary>
        private nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx __BuildControlMonFilter()
        {
            nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx();
            this.MonFilter = __ctrl;
            // Same order as the user filter: assign the field, initialize against the page, then
            // set the ID the code-behind and the page state rely on.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "MonFilter";
            return __ctrl;
        }
        
        /// <summary>
        /// rcLNumofOpportunities control.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrcLNumofOpportunities()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLNumofOpportunities = __ctrl;
            __ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit properties, so the UIPOPKey and Text
            // set below override any skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcLNumofOpportunities";
            // Caption label and value label share the same UIPOPKey, pairing the caption with the
            // count written by BindControls.
            __ctrl.UIPOPKey = "OpportunityInfo.NumOfOpportunities";
            __ctrl.Text = "Toplam F\u0131rsat Say\u0131s\u0131";
            return __ctrl;
        }
        
        /// <summary>
        /// rcTEnumOfOpportunities control.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlrcTEnumOfOpportunities()
        {
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcTEnumOfOpportunities = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcTEnumOfOpportunities";
            // No Text is set; the value is filled at run time by BindControls from
            // NumOfOpportunities.
            __ctrl.UIPOPKey = "OpportunityInfo.NumOfOpportunities";
            return __ctrl;
        }
        
        /// <summary>
        /// rcLTotalAmount control.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrcLTotalAmount()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLTotalAmount = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcLTotalAmount";
            __ctrl.UIPOPKey = "OpportunityInfo.TotalAmount";
            __ctrl.Text = "Toplam Tutar";
            return __ctrl;
        }
        
        /// <summary>
        /// rcTETotalAmount control.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcTETotalAmount()
        {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcTETotalAmount = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcTETotalAmount";
            // Like the count label, this starts empty and receives TotalAmount as text during
            // BindControls.
            __ctrl.UIPOPKey = "OpportunityInfo.TotalAmount";
            return __ctrl;
        }
        
        /// <summary>
        /// GridColumn control.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlGridColumn()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // A plain td rendered server-side so that GetGridParentControl can return its Controls
            // collection as the place where the grid is inserted.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "GridColumn";
            // Full width lets the grid cell take the remaining row space beside the label column.
            __ctrl.Attributes["style"] = "width: 100%";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Template build method called when the UpdatePanel instantiates its ContentTemplate; the
        /// order of AddParsedSubObject calls is the render order, so moving a call moves that
        /// control in the HTML.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td valign=\"top\" style=\"width: 20px; height: 455px\">\r\n                    "));
            nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx MonUserFilter1;
            MonUserFilter1 = this.__BuildControlMonUserFilter();
            __parser.AddParsedSubObject(MonUserFilter1);
            // Emits resource characters 0 to 377 (offset 0, length 378); the next slice starts at
            // 378 with length 505, ending at 882, and the one after starts at 883, so the three
            // slices are contiguous pieces of the same markup.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 378, true));
            nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx MonFilter1;
            MonFilter1 = this.__BuildControlMonFilter();
            __parser.AddParsedSubObject(MonFilter1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(378, 505, true));
            global::Dorlevel.WEB.UI.RCLabel rcLNumofOpportunities1;
            rcLNumofOpportunities1 = this.__BuildControlrcLNumofOpportunities();
            __parser.AddParsedSubObject(rcLNumofOpportunities1);
            // The literal closes the caption cell and opens a left-aligned cell, so each caption
            // label sits in the same table row as its value label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td align=\"left\">\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel rcTEnumOfOpportunities1;
            rcTEnumOfOpportunities1 = this.__BuildControlrcTEnumOfOpportunities();
            __parser.AddParsedSubObject(rcTEnumOfOpportunities1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel rcLTotalAmount1;
            rcLTotalAmount1 = this.__BuildControlrcLTotalAmount();
            __parser.AddParsedSubObject(rcLTotalAmount1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td align=\"left\">\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcTETotalAmount1;
            rcTETotalAmount1 = this.__BuildControlrcTETotalAmount();
            __parser.AddParsedSubObject(rcTETotalAmount1);
            // Resource slice at offset 883, length 310, carries the markup between the totals
            // table and the grid cell.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(883, 310, true));
global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn1;
GridColumn1 = this.__BuildControlGridColumn();
__parser.AddParsedSubObject(GridColumn1);
// Closes the nested tables opened by the earlier literals and resource slices; opening and closing
// markup must stay balanced across all of them.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        /// <summary>
        /// u control.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlu()
        {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = __ctrl;
            // The template is built lazily through the delegate, so the filter and label fields
            // stay null until the UpdatePanel instantiates its content.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "u";
            return __ctrl;
        }
        
        /// <summary>
        /// Root builder: adds the UpdatePanel and a trailing newline as the only direct children of
        /// this control.
        /// </summary>
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmmonitoringopportunity_ascx __ctrl)
        {
            System.Web.UI.UpdatePanel u1;
            u1 = this.__BuildControlu();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(u1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the resource pointer is registered before any
            // CreateResourceBasedLiteralControl call in the tree reads from it.
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
        }
        
        /// <summary>
        /// Static, so it is shared by every instance; only the first constructor to see false loads
        /// the resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource that the resource-based literal slices are cut from; shared
        /// across all instances.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmmonitoringopportunity_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMonitoringOpportunity.ascx";
            // The first construction reads the resource; later instances reuse the cached object.
            if ((@__initialized == false))
            {
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
        }
    }
}

namespace __ASP{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Xml.XPath;
    using Dorlevel.WEB.UI;
    
    /// <summary>
    /// Holds a private constructor and one static method that returns a new instance of the control
    /// typed as object.
    /// </summary>
    internal class @FastObjectFactory_app_web_crmmonitoringopportunity_ascx_56df1c5
    {
        
        private FastObjectFactory_app_web_crmmonitoringopportunity_ascx_56df1c5()
        {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmmonitoringopportunity_ascx()
        {
            return new ASP.nusercontrols_nptemelset_crm_crmmonitoringopportunity_ascx();
        }
    }
}
