/*
 * Grid user control built on CekSenListGridBase, typed with BSenUI and UIBSenPOPS; it adds typed
 * Profile and ApplicationInstance accessors and supplies the control collection that serves as the
 * grid's parent.
 */
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core.CommonGrid;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using System.Web;
using System.Web.Configuration;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPromissoryNotesList : CekSenListGridBase<BSenUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIBSenPOPS>
{
    /// <summary>
    /// Hides the inherited Profile by casting Context.Profile, so a profile of any other type
    /// throws InvalidCastException on access.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Overrides the base hook so the grid's parent collection is GridColumn's child controls.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }
}
