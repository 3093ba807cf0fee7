/*
 * Code-behind for a user control that adds a planned activity row to ActiveRequest.Activity,
 * either from the birth activity's current row or from the row that was current before the add,
 * and then drives the host page through queued client commands and injected JavaScript.
 * EnumerateUIValues sets the grid caption, the request-state icon and whether OK and Cancel are
 * enabled. btnOk_Click fills the new row from the form, rejects unsuitable activity dates, queues
 * four ClientCommandData items and subscribes Commands_Disposed, which copies the new ACTIVITYID
 * into the host page's closure record. The host decides the owner and which identifiers are copied
 * through three public events that are called synchronously during the save. btnOkNavigate_Click
 * and OnButton choose a client refresh script from the activity's BIRTHACTIVITYTYPE.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.BOF.Services;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPConnector;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPConnector.Core.UI;
using Dorlevel.DAL.Core.STK;
using Dorlevel.RC.Services;
using Dorlevel.RC.Framework.Util;
using Dorlevel.RC.DBCache.DALMngr;
using Dorlevel.UIInterfaces;
using Dorlevel.INFOPLUS.PLUGIN;
using Dorlevel.DAL.Core.MLZM;
using Dorlevel.UIInterfaces.Context;
using Dorlevel.DAL.Core.ADM;
using Dorlevel.RC.Services.MLZM;

public delegate void ButtonClickHandler(object sender, EventArgs e);
/// <summary>
/// Signature of LeadOppOwnerUpdatedEvent and LeadOppOwnerEvent: a parameterless callback whose
/// string result is read by btnOk_Click.
/// </summary>
public delegate string LeadOppOwnerEvent();
/// <summary>
/// Signature of SalesActivityMadeToTypeEvent, whose result picks which identifiers btnOk_Click
/// copies onto the new activity.
/// </summary>
public delegate ActivityMadeTo SalesActivityMadeToTypeEvent();

/// <summary>
/// Kaynak/Fırsat / Aktiviteler listesi aşamasını açıklaması
/// </summary>
public partial class NUserControls_NPTemelSet_CRM_CRMCandidateOpportunityOrientation : ApplicationUserControlBaseT<ActivityRequest>
{
    #region Utilities

    /// <summary>
    /// Only the activity grid's caption is localised here, fetched by its panel and key pair.
    /// </summary>
    private void LoadLanguageMessages()
    {
        this.dgActivity.Description = (TuppextUI.SU("PANEL", "SALESACTIVITYNEW"));
    }

    /// <summary>
    /// Takes the request state as an int so that callers can pass ActiveRequest.RequestState after
    /// a plain cast.
    /// </summary>
    private void EnumActive(int p_act)
    {
        switch ((RequestState)p_act)
        {
            case RequestState.Empty:
            case RequestState.NewRow:
            case RequestState.AddNewRow:
            case RequestState.EditRow:

                // OK and Cancel are usable only while a row is empty, new, being added or being
                // edited.
                this.btnOk.Enabled = true;
                this.btnCancel.Enabled = true;

                break;

            case RequestState.UnExecute:
            case RequestState.OpenScreen:
            case RequestState.FindRow:
            default:

                // UnExecute, OpenScreen, FindRow and every state not listed above fall through to
                // default, so both buttons are disabled.
                this.btnOk.Enabled = false;
                this.btnCancel.Enabled = false;
                break;
        }
    }

    #endregion Utilities

    #region IRCUserControl Members

    /// <summary>
    /// The base refresh runs first, and then this control adds its caption, state icon and button
    /// enablement on top.
    /// </summary>
    public override void EnumerateUIValues()
    {
        base.EnumerateUIValues();

        this.LoadLanguageMessages();

        // The grid icon follows the current request state, so it changes together with the
        // OK/Cancel enablement set on the next line.
        this.dgActivity.ImageURL = ((RequestState)(ActiveRequest.RequestState)).UIImageURL();

        EnumActive((int)ActiveRequest.RequestState);
    }

    /// <summary>
    /// Adds nothing to the base command handling; commands queued by this control are consumed
    /// elsewhere.
    /// </summary>
    public override void Execute(ClientCommandData p_Command)
    {
        base.Execute(p_Command);
    }

    #endregion IRCUserControl Members

    #region Events

    /// <summary>
    /// Only forwards to the base page-load logic.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
    }

    protected void btnOkNavigate_Click(object sender, EventArgs e)
    {
        // Base navigation runs before the refresh scripts below are queued.
        base.btnOkNavigate_Click(sender, e);

        // Read from the current activity row; its BIRTHACTIVITYTYPE decides which list the client
        // refreshes.
        DSCRMActivity.CRMACTIVITYRow W_Activity = (DSCRMActivity.CRMACTIVITYRow)ActiveRequest.Activity.CurrentRow;

        //Aktiviteyi Gözat Aktif Ediliyor
        if (ActiveRequest.BirthActivity == null)
        {
            // Without a birth activity there are only two outcomes: CustomersOpen refreshes the
            // orientation activities list, and any other type refreshes customer opportunities.
            if (W_Activity.BIRTHACTIVITYTYPE == (int)ActivityDescType.CustomersOpen)
            {
                PresenterAdaptor.AddClientScript((Page)this.Page, "btnOrientationActivitiesRefreshMI_Click();");
            }
            else
            {
                PresenterAdaptor.AddClientScript((Page)this.Page, "btnCustomerOpportunitiesRefreshMI_Click();");
            }
        }
        else
        {
            // With a birth activity, the lead and opportunity stage types (LdDiscovry, LdQuality,
            // OppyDiscovery, OppyProposla, OppyNegotiation) refresh the activities list, and every
            // other type refreshes customer opportunities.
            switch ((ActivityDescType)W_Activity.BIRTHACTIVITYTYPE)
            {
                case ActivityDescType.LdDiscovry:
                case ActivityDescType.LdQuality:
                case ActivityDescType.OppyDiscovery:
                case ActivityDescType.OppyProposla:
                case ActivityDescType.OppyNegotiation:
                    PresenterAdaptor.AddClientScript((Page)this.Page, "btnActivitiesRefreshMI_Click();");

                    break;

                default:
                    PresenterAdaptor.AddClientScript((Page)this.Page, "btnCustomerOpportunitiesRefreshMI_Click();");
                    break;
            }
        }

        // Detaches the handler that btnOk_Click attaches, so disposing later commands no longer
        // writes ACTIVITYID into the closure after this navigation.
        ActiveRequest.Commands.Disposed -= new EventHandler<ClientCommandData>(Commands_Disposed);
        //Aktif Nesne Aktif Ediliyor
        PresenterAdaptor.AddClientScript((Page)this.Page,
            string.Format("DownloadAndPushBranchTree('{0}', '{1}:{2}:{3}');",
            PANEL.NApplicationClosure.GetAppScreenURLELO(ActiveRequest.BirthApplication, TuppextStrings.Mlzm.lstCRM),
            ActiveRequest.Platform,
            ActiveRequest.BirthApplication,
            ActiveRequest.BirthBranch));
        // Subscribed after the branch-tree script, which is given the screen URL and a
        // "platform:application:branch" triple; OnButton removes itself on its first call, so each
        // navigation arms it for one button event only.
        ActiveRequest.Button += OnButton;
    }


    #region Command

    /// <summary>
    /// Tuşa basılınca devreye giren blok
    /// </summary>
    /// <param name="sender">İlgili nesne</param>
    /// <param name="e">Olay nesnesi</param>
    public void OnButton(object sender, EventArgs e)
    {
        // Unsubscribing first makes this a one-shot handler, so repeated Button raises do not
        // stack refresh scripts.
        ActiveRequest.Button -= OnButton;
        DSCRMActivity.CRMACTIVITYRow W_Activity = (DSCRMActivity.CRMACTIVITYRow)ActiveRequest.Activity.CurrentRow;

        // Same choice as btnOkNavigate_Click makes without a birth activity: CustomersOpen
        // refreshes orientation activities, and every other type refreshes customer opportunities.
        if (W_Activity.BIRTHACTIVITYTYPE == (int)ActivityDescType.CustomersOpen)
        {
            PresenterAdaptor.AddClientScript((Page)this.Page, "btnOrientationActivitiesRefreshMI_Click();");
        }
        else
        {
            PresenterAdaptor.AddClientScript((Page)this.Page, "btnCustomerOpportunitiesRefreshMI_Click();");
        }
    }

    #endregion Command

    /// <summary>
    /// Two branches share one pattern: add a row, begin the edit, fill from form and source row,
    /// validate the date, end the edit, queue commands. The first branch copies from the birth
    /// activity and the second from the row that was current before the add.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        // Nothing is added while any page validator has failed.
        if (!this.Page.IsValid) return;

        // Captured before AddNew, so W_Activity stays the row that was current on entry even after
        // a new row is added.
        DSCRMActivity.CRMACTIVITYRow W_Activity = (DSCRMActivity.CRMACTIVITYRow)ActiveRequest.Activity.CurrentRow;

        //Order Id ve Oppy Id dataset üzerinde setlenmeli
        if (ActiveRequest.BirthActivity != null && ActiveRequest.BirthActivity.Length > 0)
        {
            // Taken only when BirthActivity exists and is non-empty; the new row inherits document
            // type, firm, sale lead and potential from the birth activity's current row.
            DSCRMActivity.CRMACTIVITYRow W_ActivityNew = (DSCRMActivity.CRMACTIVITYRow)((DataRowView)ActiveRequest.Activity.AddNew()).Row;
            DSCRMActivity.CRMACTIVITYRow W_ActivityBirth = (DSCRMActivity.CRMACTIVITYRow)((DataRowView)ActiveRequest.BirthActivity.CurrentRow).Row;

            W_ActivityNew.ACTIVITYDESCTYPE = W_ActivityBirth.BIRTHACTIVITYTYPE;
            W_ActivityNew.DOCTYPE = W_ActivityBirth.DOCTYPE;
            W_ActivityNew.FIRMID = W_ActivityBirth.FIRMID;
            // The birth activity's ACTIVITYID becomes the new row's OPPORTUNITYID, and its
            // ACTIVITYCODE becomes BIRTHACTIVITY, linking the two rows.
            W_ActivityNew.OPPORTUNITYID = W_ActivityBirth.ACTIVITYID;
            W_ActivityNew.SALELEADID = W_ActivityBirth.SALELEADID;
            W_ActivityNew.BIRTHACTIVITYTYPE = W_ActivityBirth.BIRTHACTIVITYTYPE;
            W_ActivityNew.BIRTHACTIVITY = W_ActivityBirth.ACTIVITYCODE;

            // The generated content number is stored as text because ACTIVITYID on this row is set
            // from a string.
            W_ActivityNew.ACTIVITYID = SysUtil.GetNextContent(ActiveRequest).ToString();
            W_ActivityNew.SALESPOTENTIALID = W_ActivityBirth.SALESPOTENTIALID;
            W_ActivityNew.INSERTDATE = DateTime.Now;
            W_ActivityNew.OWNERUSER = ActiveUser.Code;
            // When the acting user differs from the request's code, the request's work user is
            // switched to the new owner.
            if (W_ActivityNew.OWNERUSER != ActiveRequest.Code) ActiveRequest.SetNewUserWork(W_ActivityNew.OWNERUSER);

            W_ActivityNew.STATE = (short)ActivityState.Planned;

            // From BeginEdit to EndEdit the field writes below are grouped as one edit of the
            // current row.
            ActiveRequest.Activity.CurrentRow.BeginEdit();

            ActiveRequest.Activity.CurrentRow.ACTIVITYCODE = SysUtil.GetNextCode(ActiveRequest, true);

            // An empty name falls back to the generated activity code; a non-empty form name
            // overwrites it a few lines later.
            if (string.IsNullOrEmpty(txtActivityName.Text))
            {
                ActiveRequest.Activity.ACTIVITYNAME = ActiveRequest.Activity.ACTIVITYCODE;
            }

            // Rejects an activity date earlier than the birth activity's insert date; for example,
            // a birth inserted on the 10th with an activity dated the 9th shows the warning.
            if (ActiveRequest.Activity.ACTIVITYDATE != null &&
                ActiveRequest.Activity.ACTIVITYDATE.ToString().Length > 0 &&
                DateTime.Parse(ActiveRequest.Activity.ACTIVITYDATE.ToString()) < W_ActivityBirth.INSERTDATE)
            {
                // Returns right after the warning, so no commands are queued and
                // ShowActivitiesCandidateOpportunities is not called; the user stays on the form.
                PresenterAdaptor.AddClientScript(this.Page, string.Format("$('#hdnmessageType').val('8');WebMessageBox.show({0}, '{1}', 0, MessageBoxIcon.Warning);", GetGlobalResourceObject("CRM", "MESSAGE_TEXT_ACTIVITYDATEISNOTAPPROPRIATE"), PANEL.GetLocalResourceObject(this, "MESSAGEBOX_TITLE_ATTENTION")));

                return;
            }

            // Form values are applied only after the date check, so the check reads the activity
            // date as it stood before dtcActivityDate is copied in.
            ActiveRequest.Activity.ACTIVITYCODE = txtActivityCode.Text;
            if (!string.IsNullOrEmpty(txtActivityName.Text)) ActiveRequest.Activity.ACTIVITYNAME = txtActivityName.Text;
            // An empty date control yields DateTime's default value through GetValueOrDefault.
            ActiveRequest.Activity.INSERTDATE = dtcInsertDate.CoreDateTime.GetValueOrDefault();
            ActiveRequest.Activity.ACTIVITYDATE = dtcActivityDate.CoreDateTime.GetValueOrDefault();

            // The panel's type value wins when set; otherwise the activity type falls back to
            // Meet.
            ActiveRequest.Activity.ACTIVITYTYPE = PANEL.ACTTYPE.Meegle.GetValueOrDefault((int)ActivityType.Meet);
            ActiveRequest.Activity.DESCRIPTION = mleDescription.Text;

            bool W_OpenActivitiesNewOwner;
            // Runs only when a subscriber exists, its string parses as a boolean and the value is
            // true; with several subscribers only the last one's return value counts.
            if (LeadOppOwnerUpdatedEvent != null && StringUtils.TryBoolParse(LeadOppOwnerUpdatedEvent(), out W_OpenActivitiesNewOwner) && W_OpenActivitiesNewOwner)
            {
                if (ActiveRequest.Code != ActiveUser.Code)
                {
                    ActiveRequest.SetNewUserWork(ActiveUser.Code);
                }

                if (SalesActivityMadeToTypeEvent != null)
                {
                    // Owner is reset to the acting user before the target type decides which birth
                    // identifiers are copied; ORDERID and SALELEADID are copied only when the
                    // birth row has them.
                    ActivityMadeTo W_ActivityMadeToType = SalesActivityMadeToTypeEvent();
                    ActiveRequest.Activity.OWNERUSER = ActiveUser.Code;

                    switch (W_ActivityMadeToType)
                    {
                        case ActivityMadeTo.Customer:
                            ActiveRequest.Activity.FIRMID = W_ActivityBirth.FIRMID;

                            break;

                        case ActivityMadeTo.Person:
                            ActiveRequest.Activity.LEADCANDIDATEID = W_ActivityBirth.LEADCANDIDATEID;
                            ActiveRequest.Activity.FIRMID = W_ActivityBirth.FIRMID;

                            break;

                        case ActivityMadeTo.Opportunity:
                            ActiveRequest.Activity.FIRMID = W_ActivityBirth.FIRMID;
                            if (!W_ActivityBirth.IsORDERIDNull()) ActiveRequest.Activity.ORDERID = W_ActivityBirth.ORDERID;

                            break;

                        case ActivityMadeTo.LeadCandidate:
                            ActiveRequest.Activity.LEADCANDIDATEID = W_ActivityBirth.LEADCANDIDATEID;
                            if (!W_ActivityBirth.IsSALELEADIDNull()) ActiveRequest.Activity.SALELEADID = W_ActivityBirth.SALELEADID;

                            break;
                    }
                }

                // The event is called twice, once to test and once to assign, so its handlers run
                // twice and the second result is stored.
                if (LeadOppOwnerEvent != null && !string.IsNullOrEmpty(LeadOppOwnerEvent()))
                {
                    ActiveRequest.Activity.OWNERUSER = LeadOppOwnerEvent();
                }

                // For CustomersOpen and the three Oppy stage types, the owner from the event above
                // is kept; every other birth type forces the owner back to the acting user.
                if (W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.CustomersOpen)
                {
                    if (W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.OppyDiscovery &&
                        W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.OppyProposla &&
                        W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.OppyNegotiation)
                    {
                        ActiveRequest.Activity.OWNERUSER = ActiveUser.Code;
                    }
                }
            }

            // Realized activities record the acting user in ACTIVITYREALIZAT.
            if (ActiveRequest.Activity.STATE.GetValueOrDefault() == (int)ActivityState.Realized)
                ActiveRequest.Activity.ACTIVITYREALIZAT = ActiveUser.Code;

            ActiveRequest.Activity.CurrentRow.EndEdit();

            //Tüketiliyor.
            ClientCommandData W_Command = new ClientCommandData();
            // Four commands are queued in a fixed order: SetLayerAsEmpty, ActTabEnabled,
            // OppDetailRowChanged, ActDetailRowChanged; Commands_Disposed acts only on the last of
            // these.
            W_Command.CommandID = ClientCommandEnum.SetLayerAsEmpty;
            ActiveRequest.Commands.Add(W_Command);

            ClientCommandData W_Command2 = new ClientCommandData();
            W_Command2.CommandID = ClientCommandEnum.ActTabEnabled;
            ActiveRequest.Commands.Add(W_Command2);


            ClientCommandData W_Command3 = new ClientCommandData();
            W_Command3.CommandID = ClientCommandEnum.OppDetailRowChanged;
            ActiveRequest.Commands.Add(W_Command3);


            ClientCommandData W_Command4 = new ClientCommandData();
            W_Command4.CommandID = ClientCommandEnum.ActDetailRowChanged;

            ActiveRequest.Commands.Add(W_Command4);

            // Subscribed after the commands are added, so disposing ActDetailRowChanged writes
            // this row's ACTIVITYID into the host closure.
            ActiveRequest.Commands.Disposed += new EventHandler<ClientCommandData>(Commands_Disposed);
            PresenterAdaptor.AddClientScript((Page)this.Page, "ShowActivitiesCandidateOpportunities();");
        }
        else
        {
            // With no birth activity, a user for whom MyRuleObj.IsBranch reports true for
            // BransAdmin and Financial gets no new row and no feedback.
            if (ActiveRequest.BirthActivity == null &&
                ActiveUser.MyRuleObj.IsBranch((int)RCBBFS.BransAdmin, (RequestPart)RequestPart.Financial))
                return;

            DSCRMActivity.CRMACTIVITYRow W_ActivityNew = (DSCRMActivity.CRMACTIVITYRow)((DataRowView)ActiveRequest.Activity.AddNew()).Row;

            // Without a birth row, ACTIVITYDESCTYPE takes the panel value or zero, and DOCTYPE is
            // zero.
            W_ActivityNew.ACTIVITYDESCTYPE = PANEL.ACTTYPE.Meegle.GetValueOrDefault();
            W_ActivityNew.DOCTYPE = 0;
            W_ActivityNew.ACTIVITYID = SysUtil.GetNextContent(ActiveRequest).ToString();
            W_ActivityNew.INSERTDATE = DateTime.Now;
            W_ActivityNew.OWNERUSER = ActiveUser.Code;
            if (W_ActivityNew.OWNERUSER != ActiveRequest.Code) ActiveRequest.SetNewUserWork(W_ActivityNew.OWNERUSER);

            W_ActivityNew.STATE = (short)ActivityState.Planned;

            // Reads BIRTHACTIVITYTYPE of the freshly added row; when it equals CustomersOpen, the
            // lead candidate comes from the current OrientOppyCandidate row.
            if (W_ActivityNew.BIRTHACTIVITYTYPE == (byte)ActivityDescType.CustomersOpen)
            {
                DSCRMOrientOppyCandidate.ORIENTOPPYCANDIDATERow W_SalesLead = (DSCRMOrientOppyCandidate.ORIENTOPPYCANDIDATERow)((DataRowView)ActiveRequest.OrientOppyCandidate.CurrentRow).Row;

                W_ActivityNew.LEADCANDIDATEID = W_SalesLead.LEADCANDIDATEID;
            }

            ActiveRequest.Activity.CurrentRow.BeginEdit();

            // Unlike the birth branch, GetNextCode is called without its second argument.
            ActiveRequest.Activity.CurrentRow.ACTIVITYCODE = SysUtil.GetNextCode(ActiveRequest);

            if (string.IsNullOrEmpty(txtActivityName.Text))
            {
                ActiveRequest.Activity.ACTIVITYNAME = ActiveRequest.Activity.ACTIVITYCODE;
            }

            // Accepts only dates from today to the end of the current month, and not earlier than
            // W_Activity.INSERTDATE. With today as 15 March, 14 March fails (day 14 < 15), 20
            // March passes, and 2 April fails because the month differs.
            if (ActiveRequest.Activity.ACTIVITYDATE != null && ActiveRequest.Activity.ACTIVITYDATE.ToString().Length > 0)
            {
                // Built from today's year, month and day, so the time of day plays no part in the
                // month, year and day tests.
                DateTime W_NullableDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                if (DateTime.Parse(ActiveRequest.Activity.ACTIVITYDATE.ToString()).Month != W_NullableDate.Month
                    || DateTime.Parse(ActiveRequest.Activity.ACTIVITYDATE.ToString()).Year != W_NullableDate.Year
                    || DateTime.Parse(ActiveRequest.Activity.ACTIVITYDATE.ToString()).Day < W_NullableDate.Day ||
                    DateTime.Parse(ActiveRequest.Activity.ACTIVITYDATE.ToString()) < W_Activity.INSERTDATE)
                {
                    PresenterAdaptor.AddClientScript(this.Page, string.Format("$('#hdnmessageType').val('8');WebMessageBox.show({0}, '{1}', 0, MessageBoxIcon.Warning);", GetGlobalResourceObject("CRM", "MESSAGE_TEXT_ACTIVITYDATEISNOTAPPROPRIATE"), PANEL.GetLocalResourceObject(this, "MESSAGEBOX_TITLE_ATTENTION")));

                    return;
                }
            }

            ActiveRequest.Activity.ACTIVITYCODE = txtActivityCode.Text;
            if (!string.IsNullOrEmpty(txtActivityName.Text)) ActiveRequest.Activity.ACTIVITYNAME = txtActivityName.Text;
            ActiveRequest.Activity.INSERTDATE = dtcInsertDate.CoreDateTime.GetValueOrDefault();
            ActiveRequest.Activity.ACTIVITYDATE = dtcActivityDate.CoreDateTime.GetValueOrDefault();

            // Here the type is always Meet; the panel value is not consulted.
            ActiveRequest.Activity.ACTIVITYTYPE = (int)ActivityType.Meet;
            ActiveRequest.Activity.DESCRIPTION = mleDescription.Text;

            bool W_OpenActivitiesNewOwner;
            // Same owner and target logic as the birth branch, but identifiers come from
            // W_Activity, the row current on entry, instead of the birth row.
            if (LeadOppOwnerUpdatedEvent != null && StringUtils.TryBoolParse(LeadOppOwnerUpdatedEvent(), out W_OpenActivitiesNewOwner) && W_OpenActivitiesNewOwner)
            {
                if (ActiveRequest.Code != ActiveUser.Code)
                {
                    ActiveRequest.SetNewUserWork(ActiveUser.Code);
                }

                if (SalesActivityMadeToTypeEvent != null)
                {
                    ActivityMadeTo W_ActivityMadeToType = SalesActivityMadeToTypeEvent();
                    ActiveRequest.Activity.OWNERUSER = ActiveUser.Code;

                    switch (W_ActivityMadeToType)
                    {
                        case ActivityMadeTo.Customer:
                            ActiveRequest.Activity.FIRMID = W_Activity.FIRMID;

                            break;

                        case ActivityMadeTo.Person:
                            ActiveRequest.Activity.LEADCANDIDATEID = W_Activity.LEADCANDIDATEID;
                            ActiveRequest.Activity.FIRMID = W_Activity.FIRMID;

                            break;

                        case ActivityMadeTo.Opportunity:
                            ActiveRequest.Activity.FIRMID = W_Activity.FIRMID;
                            if (!W_Activity.IsORDERIDNull()) ActiveRequest.Activity.ORDERID = W_Activity.ORDERID;

                            break;

                        case ActivityMadeTo.LeadCandidate:
                            ActiveRequest.Activity.LEADCANDIDATEID = W_Activity.LEADCANDIDATEID;
                            if (!W_Activity.IsSALELEADIDNull()) ActiveRequest.Activity.SALELEADID = W_Activity.SALELEADID;

                            break;
                    }
                }

                if (LeadOppOwnerEvent != null && !string.IsNullOrEmpty(LeadOppOwnerEvent()))
                {
                    ActiveRequest.Activity.OWNERUSER = LeadOppOwnerEvent();
                }

                if (W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.CustomersOpen)
                {
                    if (W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.OppyDiscovery &&
                        W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.OppyProposla &&
                        W_Activity.BIRTHACTIVITYTYPE != (int)ActivityDescType.OppyNegotiation)
                    {
                        ActiveRequest.Activity.OWNERUSER = ActiveUser.Code;
                    }
                }
            }

            if (ActiveRequest.Activity.STATE.GetValueOrDefault() == (int)ActivityState.Realized)
                ActiveRequest.Activity.ACTIVITYREALIZAT = ActiveUser.Code;

            ActiveRequest.Activity.CurrentRow.EndEdit();
            // Written through the column indexer after EndEdit; the request value must be copied
            // here before it is cleared on the next line.
            ActiveRequest.Activity.CurrentRow[DSCRMActivity.CRMACTIVITY_CANDIDATESRCTYPEColumn.ColumnName] = ActiveRequest.CandidateSrcType;


            //ActiveRequest.CandidateSrcType opportunity oluşurken kullanılıyor. Set edilmemiş ise opplarda exception alıyorduk.
            ActiveRequest.CandidateSrcType = null;

            //Tüketiliyor.
            ClientCommandData W_Command = new ClientCommandData();
            // Same four-command sequence as the birth branch, so the host reacts the same way to
            // either kind of save.
            W_Command.CommandID = ClientCommandEnum.SetLayerAsEmpty;
            ActiveRequest.Commands.Add(W_Command);

            ClientCommandData W_Command2 = new ClientCommandData();
            W_Command2.CommandID = ClientCommandEnum.ActTabEnabled;
            ActiveRequest.Commands.Add(W_Command2);

            ClientCommandData W_Command3 = new ClientCommandData();
            W_Command3.CommandID = ClientCommandEnum.OppDetailRowChanged;
            ActiveRequest.Commands.Add(W_Command3);

            ClientCommandData W_Command4 = new ClientCommandData();
            W_Command4.CommandID = ClientCommandEnum.ActDetailRowChanged;

            ActiveRequest.Commands.Add(W_Command4);

            // Same subscription as the birth branch; btnOkNavigate_Click detaches it.
            ActiveRequest.Commands.Disposed += new EventHandler<ClientCommandData>(Commands_Disposed);

            PresenterAdaptor.AddClientScript((Page)this.Page, "ShowActivitiesCandidateOpportunities();");

        }

    }

    /// <summary>
    /// Called as each queued command is disposed; only ActDetailRowChanged leads to a write.
    /// </summary>
    void Commands_Disposed(object sender, ClientCommandData e)
    {
        if (e.CommandID == ClientCommandEnum.ActDetailRowChanged)
        {
            // The cast assumes the control sits on a PANEL.ApplicationClosureUI page; any other
            // host page type throws InvalidCastException here.
            PANEL.ApplicationClosureUI W_ClosurePageContext = (PANEL.ApplicationClosureUI)Page;
            // Skips the write when there is no current activity row or it is detached or deleted,
            // so a cancelled or removed row never supplies an ID.
            if (ActiveRequest.Activity != null && ActiveRequest.Activity.CurrentRow != null && ActiveRequest.Activity.CurrentRow.RowState != DataRowState.Detached && ActiveRequest.Activity.CurrentRow.RowState != DataRowState.Deleted)
            {
                W_ClosurePageContext.ActiveRequest.ApplicationClosure.ACTIVITYID = ActiveRequest.Activity.ACTIVITYID.GetValueOrDefault();
            }
        }

        // Detached on every call, whatever the command ID.
        e.Disposed -= new EventHandler<ClientCommandData>(Commands_Disposed);
    }

    /// <summary>
    /// Cancel adds and changes no row; it reapplies button enablement, empties the layer and asks
    /// the client to close the activity layer.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EnumActive((int)ActiveRequest.RequestState);

        ClientCommandData W_Command = new ClientCommandData();
        W_Command.CommandID = ClientCommandEnum.SetLayerAsEmpty;
        ActiveRequest.Commands.Add(W_Command);

        // Only SetLayerAsEmpty is queued, so Commands_Disposed is not attached and the closure's
        // ACTIVITYID stays unchanged.
        PresenterAdaptor.AddClientScript(this.Page, "btnCancelActivityLayer();");
    }

    #endregion Events

    #region EventHandlers

    /// <summary>
    /// Its return value is parsed as a boolean; only a true value enables the owner reassignment
    /// block during a save.
    /// </summary>
    public event LeadOppOwnerEvent LeadOppOwnerUpdatedEvent;
    /// <summary>
    /// Supplies an owner user code; null or empty leaves the owner chosen earlier in the save.
    /// </summary>
    public event LeadOppOwnerEvent LeadOppOwnerEvent;
    /// <summary>
    /// Selects Customer, Person, Opportunity or LeadCandidate; any other value copies no
    /// identifiers but still sets the owner to the acting user.
    /// </summary>
    public event SalesActivityMadeToTypeEvent SalesActivityMadeToTypeEvent;

    #endregion EventHandlers
}
