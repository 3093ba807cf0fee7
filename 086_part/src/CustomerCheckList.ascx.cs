/*
 * Specializes the generic grid base to list one customer's cheques by supplying a filter on
 * SC_VERENK and the table cell that receives the grid; the typed Profile and ApplicationInstance
 * accessors hide the base members and cast the context objects.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Database.SQLQuery;
using System.Web.Profile;
using System.Web.Security;
using System.Web.Configuration;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;

public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheckList : CekSenListGridBase<MCekGridUI, UIMCekPOPS>
{
    protected HtmlTableCell GridColumn;

    /// <summary>
    /// The cast throws if the current profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Limits the list to the cheques received from fCustomerCode (SC_VERENK).
    /// </summary>
    protected override SQLFilter GetCustomerFilter()
    {
        return new SQLCondition("SC_VERENK", SQLOperator.Equal, fCustomerCode);
    }

    /// <summary>
    /// The base adds its grid to this collection, so GridColumn must already be set when the base
    /// calls this.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }
}
