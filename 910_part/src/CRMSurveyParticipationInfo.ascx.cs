/*
 * Shows whether a survey was answered and by whom, for one survey record loaded through a data
 * source filtered by survey code. The survey code, customer code, branch code and user number live
 * in hidden fields, so they travel with the page across postbacks. SetData takes a survey code
 * from a caller and rebinds. DoActivationDataBind filters the source and moves to a record, and
 * OnDataChange then marks the radio item that matches the loaded row's participant type.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

#endregion

[BWFModule(42)]
[BWFProgram(64)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyParticipationInfo : RCDataUserControl<CRMAnkCevapMasUI, CRMAnkCevapMasEPOPS>, IDataFlow, IDataProcess
{
    #region Variables
    protected HiddenField hdnSurveyCode;
    protected HiddenField hdnSurveyCustomerCode;
    protected HiddenField hdnSurveyBranchCode;
    protected HiddenField hdnSurveyUserNo;
    protected LanguageBagExtender RCLangBagExt;
    protected RCRadioButtonList rcRbtParticipation;
    protected RCLabel rcLblCustomerCode;
    protected RCTextEdit rcTxtCustomerCode;
    protected RCTextEdit rcTxtCustomerName;
    protected RCLabel rcLblUserNo;
    protected RCTextEdit rcTxtUserNo;
    protected RCTextEdit rcTxtUserName;
    protected RCLabel rcLblBranchCode;
    protected RCTextEdit rcTxtBranchCode;
    protected RCLabel rcLblDate;
    protected RCDateTimeEdit rcTxtDate;
    protected DGroup rcDGrpParticipation;
    #endregion

    #region Properties
    /// <summary>
    /// Anket kodu
    /// </summary>
    public string ActiveSurveyCode
    {
        get
        {
            return hdnSurveyCode.Value;
        }

        set
        {
            hdnSurveyCode.Value = value;
        }
    }

    /// <summary>
    /// Anket cari kodu
    /// </summary>
    private string SurveyCustomerCode
    {
        get
        {
            return hdnSurveyCustomerCode.Value;
        }
        set
        {
            hdnSurveyCustomerCode.Value = value;
        }
    }
    /// <summary>
    /// Anket sube kodu
    /// </summary>
    private int SurveyBranchCode
    {
        get
        {
            try
            {
                // Convert.ToInt32 throws FormatException for text that is not a number, which is
                // caught here and read as 0; for example "" gives 0 and "12" gives 12.
                return Convert.ToInt32(hdnSurveyBranchCode.Value);
            }
            catch (FormatException)
            {
                return 0;
            }
        }
        set
        {
            hdnSurveyBranchCode.Value = value.ToString();
        }
    }
    /// <summary>
    /// Anket kullanici numarasi
    /// </summary>
    private int SurveyUserNo
    {
        get
        {
            try
            {
                // Same conversion rule as the branch code: a value that is not a number reads as
                // 0.
                return Convert.ToInt32(hdnSurveyUserNo.Value);
            }
            catch (FormatException)
            {
                return 0;
            }
        }
        set
        {
            hdnSurveyUserNo.Value = value.ToString();
        }
    }
    #endregion

    #region Overrides

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The radio selection follows the record only for data changes raised after this handler
        // is attached.
        ActiveDataSource.OnDataChange += OnDataChange;
        ActiveDataSource.OnCollectActiveMembers += ActiveDataSource_OnCollectActiveMembers;
    }

    /// <summary>
    /// Left empty, so this control adds no member names to the source's list.
    /// </summary>
    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
    }

    protected override void DoActivationDataBind()
    {
        SQLAndGroup groupFilter = new SQLAndGroup();
        // With no survey code, no filter is set here and the source keeps whatever filter it
        // already had.
        if (!ActiveSurveyCode.Equals(string.Empty))
        {
            groupFilter.Filters.Add(new SQLCondition("ANKETKODU", SQLOperator.Equal, ActiveSurveyCode));
            ActiveDataSource.Filters = groupFilter;
        }

        // On a first load with a code, the record is found by key. On a postback, or with no code,
        // the source moves to its first row, which under the filter above is the first row of that
        // survey.
        if (!LocalIsPostBack && ActiveSurveyCode != string.Empty)
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ActiveSurveyCode });
        else
            ActiveDataSource.Navigate(DBNavigation.First);
    }

    protected void OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // With no rows, or no participant type on the row, the current radio selection is left as
        // it is.
        if (dataTable.Rows.Count > 0 && RCCoreLib.Assigned(dataTable.Rows[0]["KATILIMCITIPI"]))
        {
            DataRow dataRow = dataTable.Rows[0];
            // Selects the radio item whose Value equals the participant type's text, so the stored
            // value must match one of the item values.
            rcRbtParticipation.Items.FindByValue(dataRow["KATILIMCITIPI"].ToString()).Selected = true;
        }
    }

    #region Language
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Sets the Text of the first two radio items from language resources; the list needs at
        // least two items for these indexes.
        RCLangBagExt.AddObjectPropRes(rcRbtParticipation.Items[0], new LanguageResource(42, 1251), "Text");
        RCLangBagExt.AddObjectPropRes(rcRbtParticipation.Items[1], new LanguageResource(42, 1), "Text");
    }
    #endregion
    #endregion

    #region Process
    public void SetData(params object[] partData)
    {
        // Only the first element is read, and it is cast to string. If the array fails the check,
        // the stored code is kept and the control still rebinds.
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveSurveyCode = (string)partData[0];
        }
        DoActivationDataBind();

    }

    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        // Returns an empty list, so this control passes no flow data on to other parts.
        List<PFVData> partData = new List<PFVData>();

        return partData;
    }
    #endregion
    #endregion
}
