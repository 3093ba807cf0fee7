public partial class AlrizaB2BOrderStatus
{
    protected global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx b2bLeftMenu;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx ucOrderStatus;
}
