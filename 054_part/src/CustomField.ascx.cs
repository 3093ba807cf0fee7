/*
 * User control tied to the TblCRMCaSabit UI, POPS and DAL types through its generic base, exposing
 * typed profile and application objects and deriving read-only state from postback status.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;

[BWFCommonModule]
[BWFCommonProgram]
public class __test__CustomField : RCCFUserControl<TblCRMCaSabitUI, TblCRMCaSabitPOPS, TBLCRMCaSabitDAL>
{
    /// <summary>
    /// Hides the inherited Profile with a typed cast of Context.Profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Read-only on every postback and editable only on the first request.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return base.IsPostBack;
    }

}
