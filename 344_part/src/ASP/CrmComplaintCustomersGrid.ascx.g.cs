namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CrmComplaintCustomersGrid.ascx, built from its markup:
    /// the all/complaint customers choice above the customer picker, which asks the code-behind for its filter.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintcustomersgrid_ascx : global::NUserControls_NPTemelSet_CRM_CrmComplaintCustomersGrid
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintcustomersgrid_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmComplaintCustomersGrid.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmcomplaintcustomersgrid_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag.TemplateControl = this;
            this.langBag.ID = "langBag";
            @__parser.AddParsedSubObject(this.langBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td style=\"width: 100%\">\r\n            "));
            this.radiobtnlistFilterCustomerGrid = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.radiobtnlistFilterCustomerGrid.ApplyStyleSheetSkin(this.Page);
            this.radiobtnlistFilterCustomerGrid.ID = "radiobtnlistFilterCustomerGrid";
            this.radiobtnlistFilterCustomerGrid.AutoPostBack = true;
            this.radiobtnlistFilterCustomerGrid.RepeatColumns = 2;
            this.radiobtnlistFilterCustomerGrid.Items.Add(new global::System.Web.UI.WebControls.ListItem("All Customers", "allcustomers"));
            global::System.Web.UI.WebControls.ListItem @__complaint = new global::System.Web.UI.WebControls.ListItem("Customers have complaints", "complaintcustomers");
            @__complaint.Selected = true;
            this.radiobtnlistFilterCustomerGrid.Items.Add(@__complaint);
            @__parser.AddParsedSubObject(this.radiobtnlistFilterCustomerGrid);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 100%;\">\r\n            "));
            this.ucCRMSelectCustWithMaster = new global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx();
            this.ucCRMSelectCustWithMaster.InitializeAsUserControl(this.Page);
            this.ucCRMSelectCustWithMaster.ID = "ucCRMSelectCustWithMaster";
            this.ucCRMSelectCustWithMaster.CustRegDPartId = "DPCustomerRegistration";
            this.ucCRMSelectCustWithMaster.OnGetCustomSQLFilter += new global::OnGetCustomSQLFilterEvent(this.ucCRMSelectCustWithMaster_OnGetCustomSQLFilter);
            @__parser.AddParsedSubObject(this.ucCRMSelectCustWithMaster);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
