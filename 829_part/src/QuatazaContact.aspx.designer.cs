// Controls that QuatazaContact.aspx declares and the code-behind does not.
public partial class QuatazaContact
{
    protected global::System.Web.UI.WebControls.Panel pnlContainer;
    protected global::System.Web.UI.UpdatePanel upAnnMain;
    protected global::AjaxControlToolkit.TabContainer tabCont;
    protected global::AjaxControlToolkit.TabPanel tabPan1;
    protected global::AjaxControlToolkit.TabPanel tabPan2;
    protected global::AjaxControlToolkit.TabPanel tabPan3;
    protected global::AjaxControlToolkit.TabPanel tabPan4;
}
