/*
 * Edits the Exchange Web Services synchronization settings and starts a two-way sync between the
 * CRM and Exchange. Page_Load reloads the settings from EWSSyncController into _exchangeSettings
 * on every request. The click handlers overwrite that object from the form and save it back. A
 * MultiView switches between the settings screen and a start-sync screen: btStartSync saves the
 * form and records the deletion choice, then btnStartSyncAfterConfirm runs CRM-to-Exchange and
 * then Exchange-to-CRM sync and logs any failure. FillComponentProperty and SetDefaultValues copy
 * values between the form and the settings object in opposite directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.UIServices.Controllers;
using Dorlevel.CRM.Business;
using Dorlevel.CRM.Util;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Outlook.Integration;



public partial class ExchangeIntegration_SynchronizationSettings : Dorlevel.WEB.UI.LanguageBasedUserControl
{
    /// <summary>
    /// Shared by all handlers and reloaded in every Page_Load, so a change made to it lasts past
    /// the current request only if it is saved through EWSSyncController.
    /// </summary>
    ExchangeSettings _exchangeSettings;
    #region W

    protected void Page_Load(object sender, EventArgs e)
    {
        // On the first request the settings view (index 0) is shown; on a postback the MultiView
        // keeps the view it restored.
        if (!IsPostBack)
        {
            mvSyncSetting.ActiveViewIndex = 0;
            mvSyncSetting.SetActiveView(vSetting);
        }
        // Loaded before any click handler runs, because ASP.NET raises control events after
        // Page_Load.
        _exchangeSettings = EWSSyncController.GetExchangeSettings();
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        // The form is filled from the settings only on the first load; on a postback the controls
        // keep their posted values, and btSave_Click refills them itself after a successful save.
        if (!IsPostBack)
            FillComponentProperty();
    }

    /// <summary>
    /// Kaydet buton tıklama olayıdır.
    /// </summary>
    protected void btSave_Click(object sender, EventArgs e)
    {
        // User name and password are required; domain, URL and root path may be left empty.
        if (teUserName.Text == "" || tePassword.Text == "")
        {
            AddMessage(Resources.Local.TXT_MSG_INFO, Resources.Local.TXT_EWS_MSG, Dorlevel.UI.Common.MessageControl.messageType.MessageBox);
            return;
        }
        _exchangeSettings.UserName = teUserName.Text;
        _exchangeSettings.Password = tePassword.Text;
        _exchangeSettings.Domain = teDomain.Text;
        _exchangeSettings.ExchangeWebServicesURL = teURL.Text;
        _exchangeSettings.RootPath = teRootPath.Text;
        _exchangeSettings.CRMtoEWSExchItems = GetSelectedCRMtoEWSItems();
        _exchangeSettings.EWStoCRMExchItems = GetSelectedEWStoCRMItems();
        // These flags mark both item lists as chosen by the user, even when a selection is empty.
        _exchangeSettings.IsCRMtoEWSExchItemsSet = true;
        _exchangeSettings.IsEWStoCRMExchItemsSet = true;
        _exchangeSettings.EWStoCRMPending = false;

        // The activity types from the combos are copied into the object by SetDefaultValues after
        // the database save and before the object is written to the settings XML and shown again.
        if (EWSSyncController.SaveExchangeSettingsToDb(_exchangeSettings, Resources.Local))
        {
            SetDefaultValues();
            EWSSyncController.StoreSettingsInfoXML(_exchangeSettings, Resources.Local);
            FillComponentProperty();
            AddMessage(Resources.Local.TXT_EWS_SETTING_SAVED_TITLE, Resources.Local.TXT_EWS_SETTING_SAVED, Dorlevel.UI.Common.MessageControl.messageType.MessageBox);
        }
        else
        {
            AddMessage(Resources.Local.TXT_EWS_SETTING_ERROR_TITLE, Resources.Local.TXT_EWS_SETTING_ERROR, Dorlevel.UI.Common.MessageControl.messageType.MessageBox);
            return;
        }
        // The connection is tested only when a URL was given, and any exception is reported with a
        // generic connection-error message.
        if (_exchangeSettings.ExchangeWebServicesURL != "")
        {
            try
            {
                EWSSyncController.TestEWSConnection(_exchangeSettings, Resources.Local);

            }
            catch (Exception ex)
            {
                AddMessage(Resources.Local.TXT_EWS_CONNECTION_ERROR_TITLE, Resources.Local.TXT_EWS_CONNECTION_ERROR, Dorlevel.UI.Common.MessageControl.messageType.MessageBox);
                return;
            }
        }
    }

    /// <summary>
    /// Senkronizasyon başlat linki tıklama olay metodudur.
    /// </summary>
    protected void btStartSync_Click(object sender, EventArgs e)
    {
        // The trimmed values are written back into the textboxes, so the btSave_Click call below
        // saves them trimmed.
        teUserName.Text = teUserName.Text.Trim();
        tePassword.Text = tePassword.Text.Trim();
        teURL.Text = teURL.Text.Trim();
        tePasswordRequire.Text = tePassword.Text;

        // Sync may start when either the form or the stored settings hold credentials. For
        // example, empty form fields together with a stored UserName "x" and a non-empty stored
        // Password pass this check.
        if ((teUserName.Text == "" || teUserName.Text == null || tePassword.Text == "" || tePassword.Text == null)
            && (_exchangeSettings.UserName == null || _exchangeSettings.UserName == "" || _exchangeSettings.Password == ""))
        {
            AddMessage(Resources.Local.TXT_EWS_HEADER_TEXT, Resources.Local.TXT_SETTING_REQUIRED, Dorlevel.UI.Common.MessageControl.messageType.MessageBox);
            return;
        }


        // The start-sync view is switched to before saving, so the messages from btSave_Click
        // appear on that view.
        MovingScreen.MoveTo(mvSyncSetting, VStartSync, upSyncSetting);

        btSave_Click(sender, e);
        // The settings are reloaded from the store, so the deletion choice below is added to the
        // saved state.
        _exchangeSettings = EWSSyncController.GetExchangeSettings();

        if (cbxDeleteCRMItems.Checked)
        {
            // When the box is checked, item types "0", "1" and "2" are marked for deletion; when
            // it is unchecked, the list is cleared to null.
            _exchangeSettings.SelectedItemTypesForDel = new string[3] { "0", "1", "2" };
        }
        else
        {
            _exchangeSettings.SelectedItemTypesForDel = null;
        }
        EWSSyncController.SaveExchangeSettingsToDb(_exchangeSettings, Resources.Local);
    }

    protected void btnStartSyncAfterConfirm_Click(object sender, EventArgs e)
    {
       

        // Built from the session user's CRM database/version number, the organisation connection
        // string and the user ID; its Lcid is passed to the start check.
        Dorlevel.CRM.Business.Settings crmSettings = new Dorlevel.CRM.Business.Settings(PageStorage.SessionUser.CrmDBOrVersionNr, PageStorage.WebSC.OrgConStrDB, PageStorage.SessionUser.UserID);

        // No sync runs when IsStartParamsSuccess returns false.
        if (!IsStartParamsSuccess(crmSettings.Lcid))
            return;

        bool isCRMtoEWSSuccess, isEWStoCRMSuccess, isCRMSync, isEWSSync;
        _exchangeSettings = EWSSyncController.GetExchangeSettings();

        try
        {
            // The instance is created before both syncs; the finally block calls FinalizeInstance
            // on every path, including exceptions and the early return in the COM branch.
            EWSSyncController.CreateOutlookInstance <ExchangeStore>();
            EWSSyncController.CRMtoEWSSync(_exchangeSettings, Resources.Local, out isCRMtoEWSSuccess);

            EWSSyncController.EWStoCRMSync(crmSettings, _exchangeSettings, Resources.Local, out isEWStoCRMSuccess);
            // After a forced stop of the Exchange-to-CRM sync, the screen stays on the start-sync
            // view (index 1).
            if (EWSSyncController.IsEWStoCRMForcedStop)
            {
                MovingScreen.MoveTo(VStartSync, mvSyncSetting, upSyncSetting, 1);
                mvSyncSetting.SetActiveView(VStartSync);
            }
        }
        catch (System.Runtime.InteropServices.COMException comEx)
        {
            // One specific COM error code logs two Outlook startup messages and returns at once.
            // Any other code logs a generic sync error and continues to the view check at the end.
            if (comEx.ErrorCode == -2146233088)
            {
                AddLogMessage(Resources.Local.TXT_OLK_BASLATMA_ERROR, comEx.Message);
                AddLogMessage(Resources.Local.TXT_OLK_NOT_RUN_ERROR, comEx.Message);
                return;
            }
            else
            {
                AddLogMessage(Resources.Local.TXT_OLK_SYNC_ERROR, Resources.Local.TXT_OLK_SYNC_ERROR_DESC);
            }
        }
        catch(Microsoft.Exchange.WebServices.Data.ServiceRequestException serEx)
        {
            // An unauthorized response is recognised only by an exact match on the message text;
            // any other wording goes to the else branch and logs the raw message.
            if (serEx.Message.Equals("The remote server returned an error: (401) Unauthorized."))
            {
                AddLogMessage(Resources.Local.TXT_CONNECTION_ERROR_MSGBOX_TITLE, Resources.Local.TXT_EWS_CONNECTION_ERROR);
            }
            else
            {
                AddLogMessage(Resources.Local.TXT_CONNECTION_ERROR_MSGBOX_TITLE, serEx.Message);
                // A file-lock message also gets a localized file-access hint after the raw
                // message.
                if (serEx.Message.StartsWith("The process cannot access the file "))
                    AddLogMessage(Resources.Local.TXT_CONNECTION_ERROR_MSGBOX_TITLE, Resources.Local.TXT_FILE_ACCESS_ERROR);
            }
        }
        catch (Exception ex)
        {
            AddLogMessage(Resources.Local.TXT_CONNECTION_ERROR_MSGBOX_TITLE, ex.Message);
            if (ex.Message.StartsWith("The process cannot access the file "))
                AddLogMessage(Resources.Local.TXT_CONNECTION_ERROR_MSGBOX_TITLE, Resources.Local.TXT_FILE_ACCESS_ERROR);
        }
        finally
        {
            EWSSyncController.FinalizeInstance();
        }


        // Reached after a sync completes or after any handled error except the early COM return.
        // The message is logged whenever the active view is not index 1.
        if (mvSyncSetting.ActiveViewIndex != 1)
        {
            AddLogMessage(Resources.Local.TXT_EWS_HEADER_TEXT, Resources.Local.TXT_EWS_MSG3);
        }

    }

    protected void lnkChangeSetting_Click(object sender, EventArgs e)
    {
        // Moves from the start-sync view back to the settings view.
        MovingScreen.MoveTo(VStartSync, mvSyncSetting, upSyncSetting, 1);
        mvSyncSetting.SetActiveView(vSetting);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Ekranda gosterilecek değerlerin ComponentProperty'den alınarak doldurulması işlemidir.
    /// </summary>
    private void FillComponentProperty()
    {
        if (_exchangeSettings != null)
        {
            teUserName.Text = _exchangeSettings.UserName;
            tePassword.Text = _exchangeSettings.Password;
            tePasswordRequire.Text = _exchangeSettings.Password;
            teDomain.Text = _exchangeSettings.Domain;
            teURL.Text = _exchangeSettings.ExchangeWebServicesURL;
            teRootPath.Text = _exchangeSettings.RootPath;


            // Boxes are only ever selected here, never cleared, so boxes that are already checked
            // stay checked.
            CheckedCRMtoEWSItems(_exchangeSettings.CRMtoEWSExchItems);
            CheckedEWStoCRMItems(_exchangeSettings.EWStoCRMExchItems);

            // Both combos are cleared before refilling, so calling this again does not duplicate
            // items.
            comboDefaultCRMActivityTypeOfTask.Items.Clear();
            comboDefaultCRMActivityTypeOfTask.Items.AddRange(GetComboItems());
            comboDefaultCRMActivityTypeOfCalendar.Items.Clear();
            comboDefaultCRMActivityTypeOfCalendar.Items.AddRange(GetComboItems());

            // The type ids can be null; a null id leaves the combo's default selection in place.
            if (_exchangeSettings.DefaultCrmActivityTypeIdOfCalendar != null)
                InitComboItems(comboDefaultCRMActivityTypeOfCalendar, _exchangeSettings.DefaultCrmActivityTypeIdOfCalendar.ToString());
            if (_exchangeSettings.DefaultCrmActivityTypeIdOfTask != null)
                InitComboItems(comboDefaultCRMActivityTypeOfTask, _exchangeSettings.DefaultCrmActivityTypeIdOfTask.ToString());
        }
    }

    private void CheckedCRMtoEWSItems(string[] CRMtoEWSItems)
    {
        // Null means no selection has been saved yet, so every item is checked; an empty array
        // checks none.
        if (CRMtoEWSItems == null)
        {
            foreach (ListItem itm in cbxlCRMtoEWSItems.Items)
            {
                itm.Selected = true;
            }
        }
        else
        {
            foreach (string exchItemNo in CRMtoEWSItems)
            {
                // Stored values that match no list item are skipped.
                ListItem item = cbxlCRMtoEWSItems.Items.FindByValue(exchItemNo);
                if (item != null)
                    item.Selected = true;
            }
        }
    }

    private void CheckedEWStoCRMItems(string[] EWStoCRMItems)
    {
        if (EWStoCRMItems == null)
        {
            foreach (ListItem itm in cbxlEWStoCRMItems.Items)
            {
                itm.Selected = true;
            }
        }
        else
        {
            foreach (string exchItemNo in EWStoCRMItems)
            {
                ListItem item = cbxlEWStoCRMItems.Items.FindByValue(exchItemNo);
                if (item != null)
                    item.Selected = true;
            }
        }
    }

    /// <summary>
    /// Hangi kayıtların Exchangetan CRM'e senk.yapılacağını takip etmek için diziye at.
    /// </summary>
    private string[] GetSelectedEWStoCRMItems()
    {
        // Returns the values of the selected items in list order, or an empty array (never null)
        // when none are selected.
        List<string> lstSelectedItems = new List<string>();
        foreach (ListItem itm in cbxlEWStoCRMItems.Items)
        {
            if (itm.Selected)
            {
                lstSelectedItems.Add(itm.Value);
            }
        }
        return lstSelectedItems.ToArray();
    }

    /// <summary>
    /// Hangi kayıtların CRMtan Exchange'e senk.yapılacağını takip etmek için diziye at.
    /// </summary>
    private string[] GetSelectedCRMtoEWSItems()
    {
        List<string> lstSelectedItems = new List<string>();
        foreach (ListItem itm in cbxlCRMtoEWSItems.Items)
        {
            if (itm.Selected)
            {
                lstSelectedItems.Add(itm.Value);
            }
        }
        return lstSelectedItems.ToArray();
    }

    private void SetDefaultValues()
    {
        // The credit and description defaults are reset to null on every save.
        _exchangeSettings.DefaultActivityCreditOfTask = null;
        _exchangeSettings.DefaultActivityDescriptionOfTask = null;
        _exchangeSettings.DefaultActivityCreditOfCalendar = null;
        _exchangeSettings.DefaultActivityDescriptionOfCalendar = null;

        // int.Parse throws when a combo's selected value is not an integer, for example when it is
        // empty.
        _exchangeSettings.DefaultCrmActivityTypeIdOfTask = int.Parse(comboDefaultCRMActivityTypeOfTask.SelectedValue);
        _exchangeSettings.DefaultCrmActivityTypeIdOfCalendar = int.Parse(comboDefaultCRMActivityTypeOfCalendar.SelectedValue);
    }

    private void InitComboItems(Dorlevel.WEB.UI.Editors.RCComboBox combo, string item)
    {
        {
            // A selection is set only when the combo has at least two items and the id is
            // non-empty. Matching compares strings, so id 5 becomes "5" and selects the item whose
            // value is "5"; if several items match, the last one wins.
            if (combo.Items.Count >= 2 && !String.IsNullOrEmpty(item))
            {
                foreach (Infragistics.WebUI.WebCombo.Item itm in combo.Items)
                {
                    if (itm.Value.ToString().Equals(item))
                        combo.SelectedValue = itm.Value.ToString();
                }
            }
        }
    }
    #endregion

}
