public partial class NPTemelSet_CPN_CustomerCheck_IssuedToGuaranteeSlip
{
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCusCheckIssuedGuaranteeSlip;

    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;

    protected global::System.Web.UI.UpdatePanel m;
}
