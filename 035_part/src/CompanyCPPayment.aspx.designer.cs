// Controls of CompanyCPPayment.aspx that the code-behind reads (the markup's IDs).
public partial class NPTemelSet_CPN_Common_CompanyCPPayment
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.UpdatePanel up;
    protected global::Dorlevel.WEB.UI.ActionsBand Actions;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpPP;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCP;
}
