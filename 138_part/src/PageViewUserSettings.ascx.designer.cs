// Control fields of the code-behind, from its markup PageViewUserSettings.ascx.
public partial class NUserControls_PageViewUserSettings
{
    protected global::Dorlevel.WEB.UI.Common.DGroup rcDGrpPageViewSet;
    protected global::Dorlevel.WEB.UI.RCLabel rcLblDGroupDesc;
    protected global::System.Web.UI.WebControls.CheckBox rcChbDGroupDesc;
    protected global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx RCAnimationControlDGroup;
    protected global::Dorlevel.WEB.UI.RCLabel rcLblHeaderPart;
    protected global::System.Web.UI.WebControls.CheckBox rcChbHeaderPart;
    protected global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx RCAnimationControlHeader;
}
