using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;

public partial class NUserControls_NPTemelSet_CRMTumCasabitGrid
{
    protected LanguageBagExtender lgbagext;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel u;
}
