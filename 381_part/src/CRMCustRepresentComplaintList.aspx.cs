/*
 * Declares a CRM report page of complaints by customer representative on the generic
 * CRMReportWPage base, with its UI, POPS and IFD type arguments. It holds filter controls for the
 * complaint, closing, to-be-closed and delegation dates, status, group code, project code,
 * representative name and delegation status code. It also overrides the language hook so the three
 * status combo items get translated text.
 */
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Dorlevel.Data;
using Dorlevel.Security;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Core;

[BWFProgram(58)]
[BWFModule(42)]
public partial class NPTemelSet_CRM_Reports_CRMCustRepresentComplaintList : CRMReportWPage<CRMCustRepresentComplaintListUI, CRMCustRepresentComplaintListPOPS, IFDOfCRMCustRepresentComplaintList>
{
    /// <summary>
    /// Each filter has a label plus an LB and a UB control of the same type, except status, which
    /// has only cbStatusLB.
    /// </summary>
    protected RCLabel lblComplaintDate;
    protected RCDateChooser dtComplaintDateLB;
    protected RCDateChooser dtComplaintDateUB;
    protected RCLabel lblStatus;
    protected RCComboBox cbStatusLB;
    protected RCLabel lblComplaintGroupCode;
    protected RCTextEdit txtComlaintGroupCodeLB;
    protected RCTextEdit txtComlaintGroupCodeUB;
    protected RCLabel lblProjectCode;
    protected RCTextEdit txtProjectCodeLB;
    protected RCTextEdit txtProjectCodeUB;
    protected RCLabel lblClosingDate;
    protected RCDateChooser dtClosingDateLB;
    protected RCDateChooser dtClosingDateUB;
    protected RCLabel lblDateToBeClosed;
    protected RCDateChooser dtDateToBeClosedLB;
    protected RCDateChooser dtDateToBeClosedUB;
    protected RCLabel lblCustRepresentName;
    protected RCTextEdit txtCustRepresentNameLB;
    protected RCTextEdit txtCustRepresentNameUB;
    protected RCLabel lblDelegationDate;
    protected RCDateChooser dtDelegationDateLB;
    protected RCDateChooser dtDelegationDateUB;
    protected RCLabel lblDelegationStatusCode;
    protected RCTextEdit txtDelegationStatusCodeLB;
    protected RCTextEdit txtDelegationStatusCodeUB;

    /// <summary>
    /// Reads cbStatusLB.Items[0] to [2] by index, so the combo must hold at least three items or
    /// the indexer throws ArgumentOutOfRangeException.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        // Runs the base registration first so its resources are kept; the entries below only add
        // to them.
        base.DoAddManualLanguageResource();
        // The three resource ids use module 42, the same number as the BWFModule attribute, and
        // each is bound to the item's Text property.
        LanguageBagExtender langExt = LanguageBagExtender.PrepareNewBag(this);

        // Durum - Status
        langExt.AddObjectPropRes(cbStatusLB.Items[0], new LanguageResource(42, 602), "Text");
        // Açık - Open
        langExt.AddObjectPropRes(cbStatusLB.Items[1], new LanguageResource(42, 184), "Text");
        // Kapalı - Closed
        langExt.AddObjectPropRes(cbStatusLB.Items[2], new LanguageResource(42, 185), "Text");
    }
}
