/*
 * Specializes the generic cheque grid base for a single customer by supplying it with two things:
 * an equality filter on the given-to column and the table cell whose child controls hold the grid.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyCheckList : CekSenListGridBase<BCekGridUI, UIBCekPOPS>
{
    /// <summary>
    /// Its Controls collection is what GetGridParentControl returns, so the grid is placed inside
    /// this cell.
    /// </summary>
    protected HtmlTableCell GridColumn;

    /// <summary>
    /// Hides the inherited Profile with a typed cast of Context.Profile; the cast throws if the
    /// profile is another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// Same typed cast, applied to the running application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}

    /// <summary>
    /// Limits the list to the company cheques given to fCustomerCode (SC_VERILENK).
    /// </summary>
    protected override SQLFilter GetCustomerFilter()
    {
        return new SQLCondition("SC_VERILENK", SQLOperator.Equal, fCustomerCode);
    }

    protected override ControlCollection GetGridParentControl()
    {
        return this.GridColumn.Controls;
    }
}
