/*
 * Shows a survey code and its subject. When the code box changes, the code is kept in view state
 * and the subject box is refilled from a data-layer record whose subject comes from the UI
 * object's check of that code. Setting ActiveSurveyCode from outside runs the same reload, and an
 * empty code just clears the subject.
 */
using System;
using System.Web.Profile;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

public partial class NUserControls_NPTemelSet_CRM_CRMSurveyMainInfo :
    RCUIBusinessUserControl<CRMSurveyDefUI, CRMAnkSabitPOPS>
{
    #region Fields
    protected LanguageBagExtender RcLangBagExtUcMain;
    protected RCLabel rcLblSurveyCode;
    protected RCTextEdit rcTxtSurveyCode;
    protected RCTextEdit rcTxtSurveySubject;
    /// <summary>
    /// A fresh instance is created on every lookup, so this holds only the last looked-up record.
    /// </summary>
    private Dorlevel.DAL.Core.CRM.CRMANKSABITDAL fCrmSurveyObj;
    #endregion Fields

    #region Properties
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    public string TxtSurveyCodeText
    {
        get { return this.rcTxtSurveyCode.Text; }
        set { this.rcTxtSurveyCode.Text = value; }
    }

    /// <summary>
    /// Kept in view state so it survives postbacks; the setter also reloads the subject, even when
    /// the value is unchanged.
    /// </summary>
    public string ActiveSurveyCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveSurveyCode");
        }
        set
        {
            ViewState["ActiveSurveyCode"] = value;
            ReloadSurveyInfo(value);
        }
    }

    #endregion Properties

    #region Private Functions

    #region ReloadSurveyInfo

    private void ReloadSurveyInfo(string surveyCode)
    {
        // A null or empty code clears the subject instead of doing a lookup.
        if (!RCCoreLib.Assigned(surveyCode) || surveyCode == string.Empty)
        {
            ClearScreen();
            return;
        }
        String SurveySubjectValue = GetSurveyMainInfo(surveyCode);
        RCCoreLib.Assert(RCCoreLib.NotAssigned(SurveySubjectValue), TextResource.CouldNotFound("Survey Code"));
        if (RCCoreLib.Assigned(SurveySubjectValue))
        {
            rcTxtSurveySubject.Text = SurveySubjectValue;
        }
        else
        {
            // With no subject returned, focus goes back to the code box so the user can correct
            // it.
            this.rcTxtSurveyCode.Focus();
        }
    }

    #endregion ReloadSurveyInfo

    private void ClearScreen()
    {
        rcTxtSurveySubject.Text = string.Empty;
    }

    #region GetSurveyMainInfo
    private string GetSurveyMainInfo(string surveyCode)
    {
        fCrmSurveyObj = new Dorlevel.DAL.Core.CRM.CRMANKSABITDAL();

        // Any exception during the lookup is swallowed and an empty string is returned.
        try
        {
            fCrmSurveyObj.StartNewRecord();
            fCrmSurveyObj.SurveySubject = UIObject.ControlSurveyCode(surveyCode);
            return fCrmSurveyObj.SurveySubject;
        }
        catch 
        {
            return String.Empty;
        }
    }

    #endregion GetSurveyMainInfo

    #endregion Private Functions

    #region Delegate Functions
    protected void rcTxtSurveyCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // User edits go through the property setter so view state and subject update together.
        ActiveSurveyCode = rcTxtSurveyCode.Text;
    }
    #endregion Delegate Functions
}
