/*
 * Keeps the code of the active survey for this CRM user control in view state; SetData stores it
 * from part data and GetData hands it back by key, so a value set on one request is still readable
 * on later postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;

[BWFProgram(ProgramNo.agirlikar)]
[BWFModule(ModuleNo.TemelSet)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyDef : RCUIBusinessUserControl<UICRMSurveyDefUI, UICRMAnkSabitPOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Metinlerin karşılaştırma türü
    /// </summary>
    private const StringComparison strCompareType = StringComparison.InvariantCultureIgnoreCase;
    /// <summary>
    /// Profil
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #region Members
    /// <summary>
    /// Returns an empty string instead of null when the view-state entry is not assigned.
    /// </summary>
    protected String activeSurveyCode
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["ActiveSurveyCode"]))
                return string.Empty;
            else
                return ViewState["ActiveSurveyCode"].ToString();
        }
        set
        {
            ViewState["ActiveSurveyCode"] = value;
        }
    }

    #endregion

    /// <summary>
    /// Only the first element is used and it is cast to String, so any later elements are ignored.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
        {
            activeSurveyCode = (String)partData[0];
        }
    }

    /// <summary>
    /// The key match ignores case under the invariant culture, so "activesurveycode" also matches;
    /// any other key yields an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("ActiveSurveyCode", strCompareType))
            return activeSurveyCode;
        return string.Empty;
    }
}
