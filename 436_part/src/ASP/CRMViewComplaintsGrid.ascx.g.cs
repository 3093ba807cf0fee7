public partial class NUserControls_NPTemelSet_CRM_CRMViewComplaints
{
    protected global::Dorlevel.WEB.UI.RCDataSource RcReportDs;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RcComplaintRdg;
    protected global::Dorlevel.WEB.UI.Grid.RCGrid RcComplaintGrd;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMViewComplaintsGrid.ascx: the complaints data source
    /// RcReportDs and a table with the radio list RcComplaintRdg over the grid RcComplaintGrd.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmviewcomplaintsgrid_ascx : global::NUserControls_NPTemelSet_CRM_CRMViewComplaints
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmviewcomplaintsgrid_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMViewComplaintsGrid.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmviewcomplaintsgrid_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcReportDs = new global::Dorlevel.WEB.UI.RCDataSource();
            this.RcReportDs.ID = "RcReportDs";
            this.RcReportDs.DMTypeName = "Dorlevel.Core.CRM.CRMViewComplaintsDM, RCBusiness";
            this.RcReportDs.AfterInsertOperation = (global::Dorlevel.Database.AfterInsertOpr)1;
            this.RcReportDs.PageSize = 0;
            this.RcReportDs.AfterDeleteOperation = (global::Dorlevel.Database.AfterDeleteOpr)2;
            this.RcReportDs.AfterUpdateOperation = (global::Dorlevel.Database.AfterUpdateOpr)1;
            this.RcReportDs.DeleteMethod = "Navigate";
            this.RcReportDs.AfterInitNavigation = (global::Dorlevel.Database.DBNavigation)1;
            @__parser.AddParsedSubObject(this.RcReportDs);
            this.RcComplaintRdg = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RcComplaintRdg.TemplateControl = this;
            this.RcComplaintRdg.ApplyStyleSheetSkin(this.Page);
            this.RcComplaintRdg.ID = "RcComplaintRdg";
            this.RcComplaintGrd = new global::Dorlevel.WEB.UI.Grid.RCGrid();
            this.RcComplaintGrd.TemplateControl = this;
            this.RcComplaintGrd.ApplyStyleSheetSkin(this.Page);
            this.RcComplaintGrd.ID = "RcComplaintGrd";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.RcComplaintRdg);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.RcComplaintGrd);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
