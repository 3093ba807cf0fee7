public partial class NPTemelSet_CPN_CustomerCheck_IssuedToGiroSlip
{
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCusCheckIssuedGiroSlip;

    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;

    protected global::System.Web.UI.UpdatePanel m;
}
