using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core.MRP.UIService;
using Dorlevel.Core.MRP.POPS;
using Dorlevel.WEB.UI;


public partial class NUserControls_NPTemelSet_MRP_RequirementPlanGenerationCtrl : ucBase
{
    #region Properties

    #endregion
}
