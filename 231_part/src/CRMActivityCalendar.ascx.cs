/*
 * Shows CRM sales activities, custom form records and, if enabled, private Outlook items on an
 * Infragistics month calendar. OnInit creates an RCCRMActivityProvider and binds it to the
 * schedule info control; callers pass CRM user codes through DrawActivities, and the provider
 * keeps them in ViewState together with tooltip labels and Outlook settings. When the schedule
 * requests the visible frame, the provider merges the three sources into appointments, each with a
 * data key. A registered client script reads that key on click to choose which window opener to
 * open. CollectParamCF and CollectParam turn such a key into window parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using Dorlevel.Database.DAL.CustomForms;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using System.Collections;
using System.Data;
using Dorlevel.Core.UI;

[BWFModuleAttribute(42)]
[BWFProgramAttribute(11)]
public class NUserControls_NPTemelSet_CRM_CRMActivityCalendar : Dorlevel.WEB.UI.RCUIBusinessUserControl<CRMSatAktSecUI, CRMSatAktSecPOPS>
{
    protected LanguageBagExtender RCLangBagExt;
    /// <summary>
    /// Schedule info control whose ID the provider is bound to in OnInit.
    /// </summary>
    protected Infragistics.WebUI.WebSchedule.WebScheduleInfo WebScInfo;
    /// <summary>
    /// Opened from the client script for CRM activity keys and for a null key; CFOpener handles
    /// keys carrying the custom-form prefix.
    /// </summary>
    protected ClientWindowOpener ClOpener;
    protected ClientWindowOpener CFOpener;
    protected Infragistics.WebUI.WebSchedule.WebMonthView WebMonthView1;

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        
    // Created here so that DrawActivities, ShowOutlookItems and OutlookPassword find a non-null
    // provider when called later. Adding it to Controls gives it Page and persisted ViewState for
    // its own OnLoad and for fetching.
    RCCRMActProvider = new RCCRMActivityProvider();
    // Links the provider to this schedule by control ID, so the schedule's activity requests reach
    // this provider.
    RCCRMActProvider.WebScheduleInfoID = WebScInfo.ID;
    this.Controls.Add(RCCRMActProvider);

    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    RCCRMActivityProvider RCCRMActProvider;

    /// <summary>
    /// Only stores the codes in the provider's ViewState; they are used at the schedule's next
    /// activity fetch and persist across postbacks.
    /// </summary>
    public void DrawActivities(List<string> CRMUserCode)
    {
        RCCRMActProvider.CRMUserCode = CRMUserCode;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Together with the very wide appointment style below, overflow on the view and on day
        // cells lets long appointment text be scrolled inside a day instead of wrapping.
        WebMonthView1.Style.Add(HtmlTextWriterStyle.Overflow, "scroll");
        WebMonthView1.DayStyle.CustomRules = "overflow:auto";
        WebMonthView1.AppointmentStyle.Width = System.Web.UI.WebControls.Unit.Pixel(10000);

       
        WebScInfo.Attributes.Add("overflowX", "scroll");

        #region ClientScript

        System.Text.StringBuilder strScript = new System.Text.StringBuilder();
        
        // The handler cancels the schedule's own dialog and routes on the data key: a key starting
        // with the six characters "_CF#_#" opens CFOpener, "#" (private Outlook items) opens
        // nothing, any other key opens ClOpener, and a null key opens ClOpener with an empty
        // argument.
        strScript.Append("function WebScInfo_ActivityDialogOpening(oScheduleInfo, oEvent, oDialog, oActivity){");
        strScript.Append("oEvent.cancel = true; ");
        strScript.Append("if(!window._igtbl_thisForm ){window._igtbl_thisForm=document.forms[0];}");
        strScript.Append("var dKey=oActivity.getDataKey();");

        strScript.Append("if(dKey != null){if(dKey.length >= 6 && dKey.substr(0,6) == '_CF#_#') @CFOpnr.open(dKey);");
        strScript.Append("else if(dKey != '#') @ClntWinOpnr.open(dKey);}");
        strScript.Append("else @ClntWinOpnr.open('');}");
       
        string script = strScript.ToString();

        // The placeholder tokens are replaced with the openers' rendered client IDs so the script
        // calls this control's openers.
        script = script.Replace("@ClntWinOpnr", ClOpener.ClientID);
        script = script.Replace("@CFOpnr", CFOpener.ClientID);

        // The fixed key registers the block once per page, so a second instance of this control
        // reuses the first instance's script and opener IDs.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("OpenAppointmentDialog"))
            Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "OpenAppointmentDialog", script, true);
        #endregion
    }

    /// <summary>
    /// Expects a key such as "_CF#_#12#_#5;7": Substring(6) drops the prefix, the first part ("12")
    /// becomes inckeyno and the remainder goes to pkeys. The split treats '#' and '_' as separate
    /// characters, and a key with fewer than two parts makes coll[1] throw.
    /// </summary>
    protected void CollectParamCF(ClientWindowOpener clientWindowOpener, string eventArgument)
    
    {
        string ea = eventArgument.Substring(6);
        string[] coll = ea.Split(new char[] { '#', '_', '#' }, 2, StringSplitOptions.RemoveEmptyEntries);

        Hashtable ht = new Hashtable(2);
        ht["inckeyno"] = coll[0];
        ht["pkeys"] = coll[1];

        clientWindowOpener.WindowParameters = ht;
    }

    /// <summary>
    /// An empty argument passes "dpartSelCust" with no values; otherwise a "customer;:;activity"
    /// key is split on the characters ';' and ':' into at most two values for "dpartSaleAct". A
    /// null argument throws on Equals, which is why the script passes '' instead of null.
    /// </summary>
    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new Hashtable(1);

        if (!eventArgument.Equals(""))
            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PM", "dpartSaleAct", eventArgument.Split(new char[] { ';', ':', ';' }, 2, StringSplitOptions.RemoveEmptyEntries).OfType<Object>().ToArray());
        else
            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PM", "dpartSelCust");

    }

    /// <summary>
    /// When true, the provider's fetch also asks for private Outlook items using OutlookPassword.
    /// </summary>
    public bool ShowOutlookItems 
    {
        set { RCCRMActProvider.ShowPrivateOutlookItems = value; }
        get { return RCCRMActProvider.ShowPrivateOutlookItems; }
    }

    public string OutlookPassword
    {
        set { RCCRMActProvider.OutlookPassword = value; }
        get { return RCCRMActProvider.OutlookPassword; }
    }
}

/// <summary>
/// CRM randevularının kullanılan bilgilerinin depolanması için ViewState kullanımı.
/// </summary>
public class RCCRMActivityProvider : Infragistics.WebUI.Data.WebScheduleDataProviderBase, Infragistics.WebUI.WebSchedule.IDataFetch, Infragistics.WebUI.WebSchedule.IDataUpdate
{

    /// <summary>
    /// Tooltip captions stored in ViewState and filled from language resources on first load; an
    /// unset caption returns null, so its tooltip line reads " : value".
    /// </summary>
    public string ActivityName { get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ActivityName"]) ? ViewState["ActivityName"].ToString() : null; } set { ViewState["ActivityName"] = value; } }
    public string Location { get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Location"]) ? ViewState["Location"].ToString() : null; } set { ViewState["Location"] = value; } }
    public string CustomerName { get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CustomerName"]) ? ViewState["CustomerName"].ToString() : null; } set { ViewState["CustomerName"] = value; } }
    public string Description { get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["Description"]) ? ViewState["Description"].ToString() : null; } set { ViewState["Description"] = value; } }
    public string ActivityTypeName { get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ActivityTypeName"]) ? ViewState["ActivityTypeName"].ToString() : null; } set { ViewState["ActivityTypeName"] = value; } }
    public string AppointmentTime { get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["AppointmentTime"]) ? ViewState["AppointmentTime"].ToString() : null; } set { ViewState["AppointmentTime"] = value; } }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Set only on the first request; on postbacks the captions come back from ViewState.
        if (!Page.IsPostBack)
        {
            LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);

            langBag.AddObjectPropRes(this, new LanguageResource(42, 1036), "ActivityName");
            langBag.AddObjectPropRes(this, new LanguageResource(42, 925), "Location");
            langBag.AddObjectPropRes(this, new LanguageResource(42, 728), "CustomerName");
            langBag.AddObjectPropRes(this, new LanguageResource(42, 30), "Description");
            langBag.AddObjectPropRes(this, new LanguageResource(42, 364), "ActivityTypeName");
            langBag.AddObjectPropRes(this, new LanguageResource(3947), "AppointmentTime");
        }
    }

    /// <summary>
    /// CRM Kullanıcı kodlarını depolayan Viewstate değişkeni.
    /// </summary>
    public List<string> CRMUserCode
    {
        get
        {
            // An unset value yields a new empty list that is not stored, so items added to it are
            // lost; assign a list through the setter instead.
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CRMUserCode"]) ? ViewState["CRMUserCode"] as List<string> : new List<string>();
        }
        set
        {
            ViewState["CRMUserCode"] = value;
        }
    }

    /// <summary>
    /// Outlook gizli randevularının görünürlük durumunu tutan değişken
    /// </summary>
    public bool ShowPrivateOutlookItems
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowPrivateOutlookItems");
        }
        set
        {
            ViewState["ShowPrivateOutlookItems"] = value;
        }
    }

    /// <summary>
    /// Outlook gizli randevularının erişilmesi için gerekli parola
    /// </summary>
    public string OutlookPassword
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "OutlookPassword");
        }
        set
        {
            ViewState["OutlookPassword"] = value;
        }
    }

    #region IDataFetch Members

    /// <summary>
    /// Only the "FetchActivities" operation is handled; any other operation is ignored.
    /// </summary>
    public void Fetch(Infragistics.WebUI.WebSchedule.DataContext context)
    {
        switch (context.Operation)
        {
            case "FetchActivities":
                FetchActivities((Infragistics.WebUI.WebSchedule.FetchActivitiesContext)context);
                break;
            default:
                break;
        }
    }

    private void FetchActivities(Infragistics.WebUI.WebSchedule.FetchActivitiesContext context)
    {


        // Cleared first so the list holds only this frame's items.
        context.Activities.Clear();


        // Truncates the frame to whole days, e.g. a start of 3 March 14:30 becomes 3 March 00:00;
        // the Outlook query below uses the untruncated times.
        DateTime startDate = new DateTime(context.FrameInterval.StartDate.Year, context.FrameInterval.StartDate.Month, context.FrameInterval.StartDate.Day);
        DateTime endDate = new DateTime(context.FrameInterval.EndDate.Year, context.FrameInterval.EndDate.Month, context.FrameInterval.EndDate.Day);

        // The result is treated as a cursor: MoveFirst positions it before the EOF loop, and a
        // null result would throw there.
        UICRMSatAktDAL dal = GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED, "GetCurrentMonthActivitesOfUsers", 
            CRMUserCode.ToArray(), startDate, endDate) as UICRMSatAktDAL;
        dal.MoveFirst();

        // The current user's CRM code is taken from the page cache under a key built from the
        // logon's user information key; the delegate supplies it on a miss.
        string currentUserCRMCode = RCWEBCoreLib.GetPageCacheValue<string>(Page, GetUIBusinessContainer().LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", delegate
        {
            return GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode").ToString();
        });
        

        while (!dal.EOF)
        {
            Infragistics.WebUI.WebSchedule.Appointment app = new Infragistics.WebUI.WebSchedule.Appointment(WebScheduleInfo);
            // Produces "customer;:;activity", which CollectParam splits later; the client script
            // sends it to ClOpener because it neither starts with the custom-form prefix nor
            // equals "#".
            app.DataKey = dal.CustomerCode + ";:;" + dal.SalesActivityCode;

            app.Style.CustomRules = "cursor:default";

            switch (dal.SalesActivityMadeToType)
            {
                case ActivityMadeTo.Customer:
                    app.Style.CssClass = "CalCustomer";
                    break;
                case ActivityMadeTo.Lead:
                    app.Style.CssClass = "CalLead";
                    break;
                case ActivityMadeTo.Opportunity:
                    app.Style.CssClass = "CalOpportunity";
                    break;
                default:
                    break;
            }

            // Other users' activities are prefixed with the user's name, while the current user's
            // own activities start with a single space.
            app.Subject = (!dal.CRMUserCode.Equals(currentUserCRMCode) ? dal.CRMUserName : string.Empty) + " " + dal.SalesActivityName;
            app.Location = dal.UpdatedSalesActivityMadeToType;
            app.Description = ActivityName + " : " + dal.SalesActivityName + Environment.NewLine +
                              Location + " : " + dal.UpdatedSalesActivityMadeToType + Environment.NewLine +
                              CustomerName + " : " + dal.CustomerName + Environment.NewLine +
                              Description + " : " + dal.Description + Environment.NewLine +
                              ActivityTypeName + " : " + dal.SalesActTypeDescription;
            app.StartDateTime = new Infragistics.WebUI.Shared.SmartDate(dal.SalesActivityDate);
            
            context.Activities.Add(app);

            // Appended after the type class, giving e.g. "CalLead CalOthers" for another user's
            // lead activity.
            if (!dal.CRMUserCode.Equals(currentUserCRMCode)) app.Style.CssClass += " CalOthers";

            dal.MoveNext();
        }

        // Each entry maps a custom form key to an object array holding the form's data access
        // object and the form definition.
        Hashtable ht = GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_CALENDAR_DM, "GetCalendarAppointments", 
            startDate, endDate, true) as Hashtable;

        DataTable dat = new DataTable();
        foreach (DictionaryEntry item in ht)
        {
            object[] elementArray = item.Value as object[];
            CustomFormDAL CFdal = elementArray[0] as CustomFormDAL;
            CustomForm customForm = elementArray[1] as CustomForm;
            dat = CFdal.GetInternalDataTable();

            // Forms whose table has no columns are skipped, since the expression columns and
            // filter below need them.
            if (dat.Columns.Count == 0) continue;

            // Expression columns let the DataTable compute each row's subject and tooltip from the
            // form's calendar expressions; Select then keeps only rows matching the calendar
            // filter.
            dat.Columns.Add(new DataColumn("CF_SQL_DESC", typeof(string), customForm.CalendarView.SqlDescription));
            dat.Columns.Add(new DataColumn("CF_SQL_TOOLTIP", typeof(string), customForm.CalendarView.SqlTooltip));

            DataRow[] rows = dat.Select(customForm.CalendarView.SqlCalendarFilter);

            foreach (DataRow row in rows)
            {
                Infragistics.WebUI.WebSchedule.Appointment app = new Infragistics.WebUI.WebSchedule.Appointment(WebScheduleInfo);

                // Builds "_CF#_#<key>#_#pk1;pk2;" and removes the trailing semicolon, e.g. key 12
                // with primary values 5 and 7 gives "_CF#_#12#_#5;7". With no primary columns the
                // last '#' is removed instead.
                string dkey = "_CF#_#" + item.Key + "#_#";
                foreach (string pk in customForm.TableMetaData.PrimaryColumns)
                {
                    dkey += row[pk].ToString() + ";";
                }
                dkey = dkey.Remove(dkey.Length - 1);

                app.DataKey = dkey;

                // When an icon URL is set it is drawn as a background image, and the left padding
                // leaves room for it.
                string background = Dorlevel.Core.RCCoreLib.Assigned(customForm.CalendarView.SmallItemURL) ? " background: url(" + customForm.CalendarView.SmallItemURL + ") no-repeat left -2px;" : string.Empty;

                app.Style.CustomRules = "cursor:default; padding-left: 16px; margin-left: -2px;"+background;

                app.Subject = row["CF_SQL_DESC"].ToString();
                app.Location = customForm.Caption;
                app.Description = row["CF_SQL_TOOLTIP"].ToString();

                // The date column is converted with Convert.ToDateTime, which throws for DBNull
                // values.
                app.StartDateTime = new Infragistics.WebUI.Shared.SmartDate(Convert.ToDateTime(row[customForm.CalendarView.DateField]));

                context.Activities.Add(app);
            }
        }

        // Private items are queried with the full frame times formatted as "dd.MM.yyyy HH:mm:ss";
        // a null result adds nothing.
        if (ShowPrivateOutlookItems)
        {
            List<UICRMSatAktDAL> privates = GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_SYNCHRONIZATION, "GetPrivateOutlookActivities", GetUIBusinessContainer().LogonDetail,
                OutlookPassword, context.FrameInterval.StartDate.Value.ToString("dd.MM.yyyy HH:mm:ss"), context.FrameInterval.EndDate.Value.ToString("dd.MM.yyyy HH:mm:ss")) as List<UICRMSatAktDAL>;

            if (Dorlevel.Core.RCCoreLib.Assigned(privates))
            {
                foreach (UICRMSatAktDAL item in privates)
                {
                    Infragistics.WebUI.WebSchedule.Appointment app = new Infragistics.WebUI.WebSchedule.Appointment(WebScheduleInfo);

                    // The "#" key makes the client script open no window for private items.
                    app.DataKey = "#";
                    app.Style.CustomRules = "cursor:default";

                    app.Subject = item.SalesActivityName;
                    app.Location = "";
                    app.Style.CssClass = "CalPrivateItem";

                    app.Description = ActivityName + " : " + item.SalesActivityName + Environment.NewLine +
                                      Description + " : " + item.Description + Environment.NewLine +
                                      AppointmentTime + " : " + item.SalesActivityDate.ToString("HH:mm");

                    app.StartDateTime = new Infragistics.WebUI.Shared.SmartDate(item.SalesActivityDate);

                    context.Activities.Add(app);
                }
            }
        }
    }

    /// <summary>
    /// Looks up the business container among the controls enclosing this provider and raises an
    /// error when none is found; every business call in the fetch runs this lookup again.
    /// </summary>
    Dorlevel.Core.UI.IUIBusinessControlContainer GetUIBusinessContainer()
    {
        Dorlevel.Core.UI.IUIBusinessControlContainer _container = RCWEBCoreLib.GetContainerControl<Dorlevel.Core.UI.IUIBusinessControlContainer>(this) as Dorlevel.Core.UI.IUIBusinessControlContainer;
        RCCoreLib.RaiseErrByCondition(_container == null, TextResource.CantBeNull("IUIBusinessControlContainer"));
        return _container;
    }

    #endregion

    #region IDataUpdate Members

    /// <summary>
    /// Editing is not supported: any update request from the schedule throws NotSupportedException.
    /// </summary>
    public void Update(Infragistics.WebUI.WebSchedule.DataContext context)
    {
        throw new NotSupportedException();
    }

    #endregion
}
