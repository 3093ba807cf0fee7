using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.POPS;
using Dorlevel.WEB.DALS;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UTIL;

public partial class NPTemelSet_CRM_Reports_CRMCustBasedSurveyAnsList : DorlevelBasePage
{
    #region Fields

    #endregion
}
