/*
 * Declares the page's controls (language extender, action band, two parts, message part, part
 * manager and update panel), which the other half of this partial class localizes and switches
 * between.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;

public partial class NPTemelSet_Budget_BudgetPaymentPlanRegistration
{
    protected LanguageBagExtender RcLanBagExt;
    protected ActionsBand PageAction;
    protected RCDPartASCX dpShowPlans;
    protected RCDPartASCX dpPlanReg;
    protected RCDPartShowMessage ErrorMsg;
    protected RCDPartManager BudgetPartManager;
    protected UpdatePanel UpdMain;
}
