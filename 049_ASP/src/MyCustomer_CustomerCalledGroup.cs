/// <summary>
/// Shows one customer's record in the CustomerCalled mode. The six panel fields and tblCustCalled
/// stay null until the tree built in FrameworkInitialize assigns them.
/// </summary>
public class MyCustomer_CustomerCalledGroup : Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerInfoGroupControl {
    
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx ucUDFInfo;
    
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_reportcodes_ascx ucRepCodes;
    
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_contactinfo_ascx ucContactInfo;
    
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx ucCandOppInfo;
    
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_complaintinfo_ascx ucComplaintInfo;
    
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_customerimage_ascx ucCustImg;
    
    protected System.Web.UI.HtmlControls.HtmlTable tblCustCalled;
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    public override void DrawData() {
        base.DrawData();
    }
    
    /// <summary>
    /// DrawData runs after base.DoDataBind so that drawing works on data the base has already
    /// bound.
    /// </summary>
    protected override void DoDataBind() {
        base.DoDataBind();
        this.DrawData();
    }
    
    /// <summary>
    /// Always CustomerCalled, whichever customer is shown.
    /// </summary>
    public override Dorlevel.DAL.Core.CRM.MyCustomerMode GetMyCustomerMode() {
        return Dorlevel.DAL.Core.CRM.MyCustomerMode.CustomerCalled;
    }
    
    /// <summary>
    /// Null until FrameworkInitialize has built the tree.
    /// </summary>
    protected override System.Web.UI.HtmlControls.HtmlTable GetRootTableControl() {
        return this.tblCustCalled;
    }
}
