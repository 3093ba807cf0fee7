// Controls of LegalCheckList.aspx that the code-behind lacks (the markup's IDs).
public partial class NPTemelSet_CPN_CompanyCheck_Reports_LegalCheckList
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
}
