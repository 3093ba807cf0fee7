// Controls of Customization/Quataza/B2B/QuatazaB2BLogout.aspx (the markup's IDs), filled by its compiled class.
public partial class Customization_Quataza_B2B_QuatazaB2BLogout
{
    protected global::System.Web.UI.UpdatePanel u;
    protected global::System.Web.UI.WebControls.Panel p;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPrepLogout;
    protected global::System.Web.UI.WebControls.Literal ltHeader1;
    protected global::System.Web.UI.WebControls.Image cikisikon;
    protected global::System.Web.UI.WebControls.Panel pnlExplanation;
    protected global::System.Web.UI.WebControls.Literal ltMessage1;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcImgBtnSafeLogout;
}
