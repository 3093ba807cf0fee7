/*
 * Declares a web user control class, derived from Dorlevel.WEB.UI.Core.RCUserControlV2, whose code
 * consists of an empty public constructor.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Communication;
using Dorlevel.WEB.UI.Core;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Client.MainLogo;
using Dorlevel.WEB.UI.Core.Budget;
using Dorlevel.Core.Budget.Web.Bussiness;
using Dorlevel.UIBridge;
using System.Data.OleDb;
using System.Data.SqlClient;
using Dorlevel.WEB.UI.Client;
using Dorlevel.WEB.UI.Client.MainToolBar;
using Dorlevel.WEB.UI.Client.LeftMenu;
using Dorlevel.WEB.UI.Client.Main;
using Dorlevel.WEB.UI.Client.MdiState;
using Dorlevel.Core.Budget.Web.DTO;

public partial class NUserControls_NPTemelSet_Budget_BudgetComponentRegistration : Dorlevel.WEB.UI.Core.RCUserControlV2
{
    /// <summary>
    /// The body does nothing, so construction rests on the parameterless base constructor of
    /// RCUserControlV2, which C# runs implicitly before this body.
    /// </summary>
    public NUserControls_NPTemelSet_Budget_BudgetComponentRegistration()
    {

    }
}
