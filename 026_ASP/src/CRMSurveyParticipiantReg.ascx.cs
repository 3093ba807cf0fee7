/*
 * Registers who answered a survey: either a customer account or an internal user, picked with a
 * radio list that switches which code row is shown. When a code is entered, the business layer is
 * asked whether that participant already answered the active survey; the page manager is then
 * synced either to the existing answer record or to a new one. The data source events add the
 * survey, branch and user number columns when posting. LoadUIData opens the record by key, or the
 * first record in processor mode, and SaveUIData posts it through an Update navigation.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;

using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;

using DD = Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using DAL = Dorlevel.DAL.Core.CRM;


#endregion

public partial class NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantReg : SurveyAnswerPageContainer, ISurveyParticipiantRegisterControl
{
  #region Page Members

  #region Main Objects

  /// <summary>
  /// Strongly typed view of the request's profile, cast from Context.Profile.
  /// </summary>
  protected System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      return (System.Web.Profile.DefaultProfile)Context.Profile;
    }
  }

  /// <summary>
  /// Strongly typed view of the running application object, cast from Context.ApplicationInstance.
  /// </summary>
  protected ASP.global_asax ApplicationInstance
  {
    get
    {
      return (ASP.global_asax)Context.ApplicationInstance;
    }
  }

  #endregion 

  #region Language Objects

  LanguageResource lrSurveyParticipiantEntry = new LanguageResource(42, 2400);
  LanguageResource lrSurveyParticipiantEntryDesc = new LanguageResource(42, 2472);

  #endregion
  
  #region Non UI Class-Level Fields

  /// <summary>
  /// Getter maps the first character of the radio list's selected value to the enum, so a selection
  /// is required. The setter only toggles rows and clears fields; it never changes the radio
  /// selection itself.
  /// </summary>
  DAL.ParticipationType ParticipationType
  {
    get
    {
      return new DAL.DBParticipationType(rcrblPrtcpntType.SelectedValue.ToCharArray()[0]).EnumValue;
    }

    set
    {
      switch (new DAL.DBParticipationType(value).EnumValue)
      {
        case DAL.ParticipationType.Account:
          trUserCode.Visible = false;
          txtUserCode.Text = string.Empty;
          txtUserCodeDesc.Text = string.Empty;
          trCustCode.Visible = true;
          txtCustCodeDesc.Text = string.Empty;
          break;
        case DAL.ParticipationType.InternalUser:
          trCustCode.Visible = false;
          txtCustCode.Text = string.Empty;
          txtCustCodeDesc.Text = string.Empty;
          trUserCode.Visible = true;
          txtUserCodeDesc.Text = string.Empty;
          // Under InternalUser, a user code equal to CNS_EMPTY_USERNO is cleared so the empty
          // marker stored for accounts does not show as a real user number.
          if (RCCoreLib.Assigned(txtUserCode.Text) && Convert.ToInt32(txtUserCode.Text) == CNS_EMPTY_USERNO)
            txtUserCode.Text = string.Empty;
          break;
        default:
          break;
      }
    }
  }

  #endregion

  #endregion

  #region Methods & Events

  /// <summary>
  /// Accounts always get the fixed branch 32767; internal users get the logon's package segment
  /// value as an int. Both the participation lookups and the posted KATSUBE_KODU use this.
  /// </summary>
  private int GetBranchCode()
  {
    if (new DAL.DBParticipationType(rcrblPrtcpntType.SelectedValue.ToCharArray()[0]).EnumValue == DAL.ParticipationType.Account)
      return 32767;
    else
      return Convert.ToInt32(LogonDetail.PackageSegmentValue);
  }

  private object GetParticipiantCode()
  {
    if (new DAL.DBParticipationType(rcrblPrtcpntType.SelectedValue.ToCharArray()[0]).EnumValue == DAL.ParticipationType.Account)
      return txtCustCode.Text.Trim();
    else
      return txtUserCode.Text.Trim();
  }

  protected override void DoActivationDataBind()
  {
    base.DoActivationDataBind();
    LoadUIData();
  }

  protected override void DoAddManualLanguageResource(object sender, EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);
    
    RcLangBagExt.AddControlPropRes(dgPI, lrSurveyParticipiantEntry, "GroupCaption");
    RcLangBagExt.AddControlPropRes(dgPI, lrSurveyParticipiantEntryDesc, "Description");
  }

  public override bool GetIsReadOnly()
  {
    return isReadOnly;
  }
  
  protected override void OnInit(EventArgs e)
  {
    base.OnInit(e);

    rcrblPrtcpntType.SelectedIndexChanged += rcrblPrtcpntType_SelectedIndexChanged;
    ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
    ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
    ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;
    txtCustCode.ValueChange += txtCustCode_ValueChange;
    txtUserCode.ValueChange += txtUserCode_ValueChange;
  }

  void txtUserCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
  {
    // Text that does not parse as an int ends the handler silently, with no lookup and no sync.
    int userno = -1;
    try
    {
      userno = Convert.ToInt32(txtUserCode.Text.Trim());
    }
    catch (Exception)
    {
      return;
    }

    DAL.UICrmAnkCevapMasDAL CevapMas = InvokeBll(DD.CRM_UISURVEYANSWERMASDM, "HasUserParticipatedToSurvey",
                      new object[] { activeSurveyCode, GetBranchCode(), userno }) as DAL.UICrmAnkCevapMasDAL;
    // A found answer record switches the page to that record by its InckeyNo. Otherwise the page
    // is reset for a new entry, and the type and user code are set again so the new entry carries
    // the participant; e.g. " 15 " is written back as "15".
    if (CevapMas.Found)
    {
      //Bu kullanıcı bu ankete daha önce ankete girmiş
      FindManager(Parent).SyncControlsOnExistingSurveyAnswerEntry(CevapMas.InckeyNo);
    }
    else
    {
      //Bu kullanıcı bu ankete daha önce katılmamış sync etmeye gerek yok
      //Ancak girilen kullanıcı ile bu formda daha önce girilen kullanıcı No değerleri farklı ise yeni bir
      //insert case söz konusu olduğu için rekordun sync edilmesi lazım
      FindManager(Parent).SyncControlsOnNewSurveyAnswerEntry();
      //Kullanıcıyı referansla gir
      rcrblPrtcpntType.SelectedValue = new DAL.DBParticipationType(DAL.ParticipationType.InternalUser).ObjectValue.ToString();
      ParticipationType = DAL.ParticipationType.InternalUser;
      txtUserCode.Text = userno.ToString();
    }
  }

  void txtCustCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
  {
    string customerid = txtCustCode.Text.Trim();

    // Same flow as the user handler, but the customer id is kept as trimmed text and no parsing is
    // done.
    DAL.UICrmAnkCevapMasDAL CevapMas = InvokeBll(DD.CRM_UISURVEYANSWERMASDM, "HasCustomerParticipatedToSurvey", 
                                             new object[] { activeSurveyCode, GetBranchCode(), customerid }) as DAL.UICrmAnkCevapMasDAL;
    if (CevapMas.Found)
    {
      //Bu müşteri bu ankete daha önce ankete girmiş
      FindManager(Parent).SyncControlsOnExistingSurveyAnswerEntry(CevapMas.InckeyNo);
    }
    else
    {
      //Bu müşteri bu ankete daha önce katılmamış sync etmeye gerek yok
      //Ancak girilen müşteri ile bu formda daha önce girilen müşteri No değerleri farklı ise yeni bir
      //insert case söz konusu olduğu için rekordun sync edilmesi lazım
      FindManager(Parent).SyncControlsOnNewSurveyAnswerEntry();
      //Müşteriyi referansla gir
      rcrblPrtcpntType.SelectedValue = new DAL.DBParticipationType(DAL.ParticipationType.Account).ObjectValue.ToString();
      ParticipationType = DAL.ParticipationType.Account;
      txtCustCode.Text = customerid;
    }
  }

  private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
  {
    switch (currentState)
    {
      case RCDataState.Normal:
        // After a normal load, the first row's KATILIMCITIPI character sets the type, so the
        // visible row matches the stored record; at least one row is needed.
        ParticipationType = new DAL.DBParticipationType(dataTable.Rows[0]["KATILIMCITIPI"].ToString()[0]).EnumValue;
        break;
      case RCDataState.Insert:
        break;
      case RCDataState.Update:
        break;
      default:
        break;
    }
  }

  void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
  {
    AdditionalColumnsAndValues.Add("ANKETKODU", activeSurveyCode);
    // Hashtable.Add throws if the key already exists; KATKULLANICI_NO uses the indexer instead, so
    // the value is overwritten. Accounts post CNS_EMPTY_USERNO and internal users post the typed
    // user code; both checks read the same radio value, so only one applies.
    AdditionalColumnsAndValues.Add("KATSUBE_KODU", GetBranchCode());
    if (new DAL.DBParticipationType(rcrblPrtcpntType.SelectedValue.ToCharArray()[0]).EnumValue == DAL.ParticipationType.Account)
      AdditionalColumnsAndValues["KATKULLANICI_NO"] = Dorlevel.WEB.WebForms.Core.CRM.Survey.SurveyAnswerPageContainer.CNS_EMPTY_USERNO;
    if (ParticipationType == DAL.ParticipationType.InternalUser)
      AdditionalColumnsAndValues["KATKULLANICI_NO"] = txtUserCode.Text;
  }

  void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
  {
    // Fixed parameters are added before each data source call; repeated keys in the same table
    // would make Add throw.
    allParams.Add("MemberName", "");
    allParams.Add("ParentKey", null);
    allParams.Add("_Members", null);    
  }

  void rcrblPrtcpntType_SelectedIndexChanged(object sender, EventArgs e)
  {
    ParticipationType = new DAL.DBParticipationType(rcrblPrtcpntType.SelectedValue.ToCharArray()[0]).EnumValue;
  }

  public override void LoadUIData()
  {
    // Outside processor mode, the record keyed by activeSurveyAnswerMasIncKeyNo is opened and the
    // control is marked as updating; in processor mode the first record is opened with no key.
    PrepareDataSource(ActiveDataSource, isProcessorModeAktive);
    if (!isProcessorModeAktive)
    {
      ActiveDataSource.Navigate(DBNavigation.First, new object[] { activeSurveyAnswerMasIncKeyNo });
      isInUpdateMode = true;
    }
    else
    {
      ActiveDataSource.Navigate(DBNavigation.First);
    }
  }

  public override void SaveUIData()
  {
    if (isReadOnly) return;

    // For internal users, the customer code box is bound to KATKULLANICI_NO only while the Update
    // runs. It is then bound back to KATCARIKODU so that later loads fill it from the customer
    // column.
    if (ParticipationType == DAL.ParticipationType.InternalUser)
      txtCustCode.DataField = "KATKULLANICI_NO";

    PrepareDataSource(ActiveDataSource, isProcessorModeAktive);
    ActiveDataSource.Navigate(DBNavigation.Update);

    if (ParticipationType == DAL.ParticipationType.InternalUser)
      txtCustCode.DataField = "KATCARIKODU";
  }

  public bool IsParticipiantDateValidForSurvey()
  {
    // Read-only views skip the check and always pass; otherwise the business layer checks rcdcDate
    // against the active survey's date range.
    if (isReadOnly) 
      return true;

    return (bool)InvokeBll(DD.CRM_SURVEYDEFDM, "IsValidForSurveyDateInterval", new object[] { activeSurveyCode, rcdcDate.Value });
  }

  public object[] GetParticipiantInfo()
  {
    // Order is type, code, branch; e.g. account "C001" gives { Account, "C001", 32767 }.
    return new object[] { ParticipationType, GetParticipiantCode(), GetBranchCode() };
  }

  #endregion
}
