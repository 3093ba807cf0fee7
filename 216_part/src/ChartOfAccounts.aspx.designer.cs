public partial class NPTemelSet_Accounting_ChartOfAccounts
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::System.Web.UI.UpdatePanel upMain;

    protected global::Dorlevel.WEB.UI.ActionsBand Actions;

    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager;

    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpMuPlanRecords;

    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewMuPlanRecord;

    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCopyAccChart;
}
