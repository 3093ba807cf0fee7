public partial class NPTemelSet_CPN_CustomerCheck_ReceivedSlip
{
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCusCheckRecSlip;

    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;

    protected global::System.Web.UI.UpdatePanel m;
}
