/*
 * A customer registration form that sends what the user typed to an embedded candidate or
 * opportunity control, and then saves through that control. Which control it uses depends on the
 * record-type radio list. When values are fetched, the text of each field is stored under a key
 * name, and the fetcher is attached to the control's content-fetching event. Changing the radio
 * choice re-initialises the chosen control and merges this control's values into it. Saving writes
 * the chosen record first, then the contact record if its checkbox is ticked, and raises the
 * matching change events.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.RC.WEB;
using Dorlevel.RC.DALS;
using Dorlevel.RC.POPS;
using Dorlevel.UIS;
using Dorlevel.WEB.UI.Extender;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Menu;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CariHesap;
using Dorlevel.UIService.Core.CariHesap;
using Dorlevel.POPS.Core.CariHesap;
using Dorlevel.WEB.Report;
using Dorlevel.PrintHelper.Base;
using System.Web.Security;
using Dorlevel.RC.UIS;
using Dorlevel.RC;
using Dorlevel.UIService.Core.Authentification;
using Dorlevel.POPS.Core.Authentification;
using Dorlevel.WEB.UI.Common;


public partial class CrmCustomerRegistration : RCWebBaseUserControl
{
    #region Constructors
    public CrmCustomerRegistration()
    {
    }
    #endregion
    #region Methods
    #region Web Form Designer generated code
    /// <summary>
    /// InitializeComponent
    /// </summary>
    protected override void FrameworkInitialize()
    {
        // The generated page class calls this override before it builds the control tree, so the
        // event handlers are attached before any child control exists.
        base.FrameworkInitialize();

        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
        this.LoadObjectValues += new Dorlevel.WEB.UI.RCWebControl.LoadObjectValuesHandler(CrmCustomerRegistration_LoadObjectValues);
        this.LanguageChanged += new Dorlevel.WEB.UI.RCUserControl.LanguageChangedHandler(CrmCustomerRegistration_LanguageChanged);
        this.TranslateStaticComponents += new Dorlevel.WEB.UI.RCUserControl.TranslateStaticComponentsHandler(CrmCustomerRegistration_TranslateStaticComponents);
        this.LanguageUpdated += new Dorlevel.WEB.UI.RCUserControl.LanguageUpdatedHandler(CrmCustomerRegistration_LanguageUpdated);
        this.TranslateDynamicComponents += new Dorlevel.WEB.UI.RCUserControl.TranslateDynamicComponentsHandler(CrmCustomerRegistration_TranslateDynamicComponents);
        this.FetchPOPSValues += new Dorlevel.WEB.UI.RCWebControl.FetchPOPSValuesHandler(CrmCustomerRegistration_FetchPOPSValues);
        this.Load += new System.EventHandler(this.Page_Load);
    }
    #endregion
    #endregion

    #region Public Events
    /// <summary>
    /// Each of these three events is invoked directly by its Raise method, so a handler must be
    /// attached before that method runs.
    /// </summary>
    public event ChangedSelectRecordEventHandler ChangeToCandidateRecord;
    public event ChangedSelectRecordEventHandler ChangeToOpportunityRecord;
    public event ChangedSelectRecordEventHandler ChangeToCustomerRecord;
    public void RaiseChangedSelectRecordEvent(CRMOpsTypeEnum opsType)
    {
        ((ChangedSelectRecordEventHandler)ChangeToCandidateRecord)(opsType);
    }
    public void RaiseChangedOppSelectRecordEvent(CRMOpsTypeEnum opsType)
    {
        ((ChangedSelectRecordEventHandler)ChangeToOpportunityRecord)(opsType);
    }
    public void RaiseChangedCustSelRecordEvent(CRMOpsTypeEnum opsType)
    {
        ((ChangedSelectRecordEventHandler)ChangeToCustomerRecord)(opsType);
    }
    #endregion
    protected void CrmCustomerRegistration_LoadObjectValues(object sender, EventArgs e)
    {
    }
    private void CrmCustomerRegistration_FetchPOPSValues(object sender, EventArgs e)
    {
        
        // The first load asks for both the filter object and the main object; a postback narrows
        // the request to the main object alone.
        LoadObjectEnum lObj = ((LoadObjectEnum)(((int)(LoadObjectEnum.loadOnlyFilterObject) | (int)(LoadObjectEnum.loadMainObject))));
        
        if (this.IsPostBack)
            lObj = LoadObjectEnum.loadOnlyMainObject;
        // On a postback this test always passes; on a first load the outcome depends on the bit
        // values of the enum members.
        if ((lObj & LoadObjectEnum.loadOnlyMainObject) == LoadObjectEnum.loadOnlyMainObject)
        {
            POPSValueFetching objUpdate = new POPSValueFetching();

            // Each key is the same string as the UIPOPKey given to that field's control in the
            // markup, so a renamed key no longer matches its control.
            objUpdate.AddManuelToGeneratePOPS("CustomerName", mleCustomerName.Text);
            objUpdate.AddManuelToGeneratePOPS("CountryCode", teCountryCode.Text);
            objUpdate.AddManuelToGeneratePOPS("CountryName", teCountryName.Text);
            objUpdate.AddManuelToGeneratePOPS("CurrentDistrict", teDistrict.Text);
            objUpdate.AddManuelToGeneratePOPS("CustomerProvince", teProvince.Text);
            objUpdate.AddManuelToGeneratePOPS("CurrentAddress", mleAddress.Text);
            objUpdate.AddManuelToGeneratePOPS("ZipCode", teZipCode.Text);
            objUpdate.AddManuelToGeneratePOPS("TaxDept", teTaxDept.Text);
            objUpdate.AddManuelToGeneratePOPS("TaxNumber", teTaxNumber.Text);
            objUpdate.AddManuelToGeneratePOPS("CustomerPhone", tePhone.Text);
            objUpdate.AddManuelToGeneratePOPS("Fax", teFax.Text);
            objUpdate.AddManuelToGeneratePOPS("Email", teEmail.Text);
            objUpdate.AddManuelToGeneratePOPS("Web", teWeb.Text);
            objUpdate.AddManuelToGeneratePOPS("ReportCode1", teReportCode1.Text);
            objUpdate.AddManuelToGeneratePOPS("ReportCode2", teReportCode2.Text);
            objUpdate.AddManuelToGeneratePOPS("ReportCode3", teReportCode3.Text);
            objUpdate.AddManuelToGeneratePOPS("ReportCode4", teReportCode4.Text);
            objUpdate.AddManuelToGeneratePOPS("ReportCode5", teReportCode5.Text);
            objUpdate.AddManuelToGeneratePOPS("GroupCode", teGroupCode.Text);

            // These handlers are attached on every call, and the actual fetch runs later, when
            // RCPOPContentFetching fires.
            objUpdate.POPSFetching += new POPSValueFetching.POPSFetchingHandler(objUpdate_POPSFetching);
            RCPOPContentFetching += new RCPOPContentFetchingHandler(objUpdate.FetchingMultiPOPValues);
        }
    }

    private void objUpdate_POPSFetching(POPSValueFetching sender)
    {
        // The casts throw InvalidCastException if the contact control returns another POPS type,
        // or if its parent is not a CRMCustomerRegistration.
        MusteriIrtibatPOPS conPOPS = (MusteriIrtibatPOPS)ucCustCont.RCGetPops();
        ((CRMCustomerRegistration)conPOPS.ParentPOPS).RCLoadObjectValues(ucCustCont.AppPOPSToWConUIPOPS(conPOPS));
    }

    /// <summary>
    /// These handlers are attached in InitializeComponent but have no body, so a language change
    /// has no effect on this control.
    /// </summary>
    private void CrmCustomerRegistration_LanguageChanged(object sender, LanguageChangedEventArgs e)
    {
    }

    private void CrmCustomerRegistration_TranslateStaticComponents(object sender, EventArgs e)
    {
    }

    private void CrmCustomerRegistration_LanguageUpdated(object sender, EventArgs e)
    {
    }

    private void CrmCustomerRegistration_TranslateDynamicComponents(object sender, EventArgs e)
    {
    }

    protected void EnableOpp()
    {
        ucOppMain.RCInit();
        
        // The opportunity's values go through two conversions: first through this control's
        // AppPOPSToWConUIPOPS, then back through the opportunity control's AppWConUIPOPSToPOPS.
        // EnableCandidate uses only the first conversion.
        LoadObjectArgs loObj = ucOppMain.AppWConUIPOPSToPOPS(this.AppPOPSToWConUIPOPS((CRMFirsatUIPOPS)ucOppMain.RCGetPops()));
        POPSObj objStore = new POPSObj();
        objStore.LoadArgs = loObj;
        // The type name tells the sub-control that its merged values came from this registration
        // form.
        objStore.LoadObjectType = "CRMCustomerRegistration";

        ucOppMain.MergeUIPops(objStore);
    }
    protected void EnableCandidate()
    {
        ucCandMain.RCInit();

        LoadObjectArgs loObj = this.AppPOPSToWConUIPOPS((CRMAdayUIPOPS)ucCandMain.RCGetPops());
        POPSObj objStore = new POPSObj();
        objStore.LoadArgs = loObj;
        objStore.LoadObjectType = "CRMCustomerRegistration";
        ucCandMain.MergeUIPops(objStore);
    }

    protected void rblCandOpp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 is the item "Aday" with value "0". Every other index goes to the opportunity
        // branch, including -1 when nothing is selected.
        if (rblCandOpp.SelectedIndex == 0)
            EnableCandidate();
        else
            EnableOpp();
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // If this throws, SaveRecord is skipped and the error message is shown to the
            // user. SaveRecord catches and reports its own errors, so none of them reach the
            // handler below.
            CheckMustSavePopUps();

            SaveRecord();
        }
        catch (Exception err)
        {
            ShowSaveError(err);
        }
    }

    /// <summary>
    /// The message shows only err.Message, in a forced window marked as an unhandled error.
    /// </summary>
    private void ShowSaveError(Exception err)
    {
        MessageObject mo = new MessageObject();

        mo.MessageType = MessageTypeEnum.UnhandledError;
        mo.MessageWindowType = MessageWindowTypeEnum.Forced;
        mo.MessageContent = err.Message;

        RCPageShow(mo);
    }

    private void RefreshLook()
    {
    }


    /// <summary>
    /// The steps run in order: the main record, then the contact, then the success message. If any
    /// step throws, the later steps and the message are skipped, and this method does not undo
    /// saves that already finished.
    /// </summary>
    private void SaveRecord()
    {
        try
        {
            if (rblCandOpp.SelectedIndex == 0)
            {
                 ucCandMain.SaveRecord();
                RaiseChangedSelectRecordEvent(CRMOpsTypeEnum.UnChanged);
                RefreshLook();
            }
            else
            {
                ucOppMain.SaveRecord();
                RaiseChangedOppSelectRecordEvent(CRMOpsTypeEnum.UnChanged);
                RefreshLook();
            }

            // The contact is saved only when the checkbox is ticked, and only after the candidate
            // or opportunity save has succeeded.
            if (cbEnableContRec.Checked)
            {
                ucCustCont.SaveRecord();
                RaiseChangedOppSelectRecordEvent(CRMOpsTypeEnum.UnChanged);
                RaiseChangedCustSelRecordEvent(CRMOpsTypeEnum.UnChanged);
            }

            MessageObject mo = new MessageObject();
            mo.MessageWindowType = MessageWindowTypeEnum.Forced;
            mo.MessageType = MessageTypeEnum.RecordSaved;

            RCPageShow(mo);

        }
        catch (Exception exp)
        {
            ShowSaveError(exp);
        }
    }

    /// <summary>
    /// The markup gives this button zero size and display none. It uses the same index rule as the
    /// radio list: it sets the load type on the chosen sub-control and makes that control visible.
    /// </summary>
    protected void btnCustVis_Click(object sender, EventArgs e)
    {
        if (rblCandOpp.SelectedIndex == 0)
        {
            ucCandMain.LoadObjectType = "CRMCustomerRegistration";
            ucCandMain.RCVisible = true;
        }
        else
        {
            ucOppMain.LoadObjectType = "CRMCustomerRegistration";
            ucOppMain.RCVisible = true;
        }

    }


}

/// <summary>
/// A plain holder that pairs load arguments with a type name for MergeUIPops. It does no checks, so
/// either value may be null.
/// </summary>
public class POPSObj
{
    private LoadObjectArgs lArgs;
    private string sLOType;

    public LoadObjectArgs LoadArgs
    {
        get { return this.lArgs; }
        set { this.lArgs = value; }
    }
    public string LoadObjectType
    {
        set { this.sLOType = value; }
        get { return this.sLOType; }
    }
}
