// Controls of Explanation.ascx that the code-behind reads (the markup's IDs).
public partial class NUserControls_NPTemelSet_Design_Print_Explanation
{
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroup1;
    protected global::System.Web.UI.WebControls.Table TableDesc;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBOK;
}
