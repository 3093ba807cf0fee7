using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Base;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Base;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyCheckList : CekSenListGridBase<BCekUI, UIBCekPOPS>
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the current profile is not a DefaultProfile.
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}

    /// <summary>
    /// The grid is placed into this collection, so it renders inside GridColumn rather than
    /// directly in the control.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return this.GridColumn.Controls;
    }
}
