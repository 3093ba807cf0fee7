/*
 * Builds and shows the current user's weekly activity list: sales activities for the CRM user are
 * merged with this week's calendar appointments from custom forms, and the merged table is kept in
 * ViewState. DrawWeeklyActivities fills and binds the DataList. DlActivities_ItemDataBound sets
 * header captions, a double-click handler and a date status icon on each row. The caption array
 * those handlers index is filled in DoAfterLanguageBagReady from resources registered in
 * DoAddManualLanguageResource, so it must exist before binding. CollectParamCF splits the argument
 * that the custom-form double-click sends back into window parameters.
 */
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms;
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[BWFModule(42)]
[BWFProgram(43)]
public class NUserControls_NPTemelSet_CRM_CRMWeeklyActivities :
    RCUIBusinessUserControl<CRMSatAktSecUI, CRMSatAktSecPOPS>
{
    protected ClientWindowOpener CFOpener;
    protected LanguageBagExtender RcLangBagExt;
    protected DataList DlActivities;
    protected RCLabel RCErrorLbl;
    protected DGroup DGMain;

    public void DrawWeeklyActivities(string CRMUserCode)
    {
        // dynamically load data
        DataTable activities;
        // Convert.ToString turns a missing ViewState entry into an empty string, so data is only
        // rebuilt when the user code changes. A repeat call reuses ViewState["data"]. An empty
        // CRMUserCode on first load builds nothing, leaving the list hidden and the error label
        // shown.
        if (Convert.ToString(ViewState["code"]) != CRMUserCode)
        {
            activities = UIObject.GetCurrentWeekActivites(CRMUserCode);
            // These empty columns let the activities table stand alone as the data source and
            // still carry the same custom-form columns as the merged table.
            activities.Columns.Add(new DataColumn("CF_INCKEYNO", typeof(string)));
            activities.Columns.Add(new DataColumn("CF_PKEYS", typeof(string)));

            ViewState["code"] = CRMUserCode;

            // DayOfWeek counts Sunday as 0, so on a Wednesday (3) the range runs from the Sunday
            // three days back to the Sunday four days ahead.
            DateTime dStart = DateTime.Today.AddDays(-1 * Convert.ToInt16(DateTime.Today.DayOfWeek));
            DateTime dEnd = DateTime.Today.AddDays(7 - Convert.ToInt16(DateTime.Today.DayOfWeek));

            // Each hashtable entry's value is read as an object pair of a CustomFormDAL and its
            // CustomForm, and its key becomes CF_INCKEYNO.
            Hashtable result = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_CALENDAR_DM, "GetCalendarAppointments",
                dStart, dEnd, false) as Hashtable;

            DataTable data = new DataTable();
            DataTable values = new DataTable();
            values.Columns.Add(new DataColumn("CF_INCKEYNO", typeof(string)));
            values.Columns.Add(new DataColumn("CF_PKEYS", typeof(string)));
            values.Columns.Add(new DataColumn("CARI_KOD", typeof(string)));
            values.Columns.Add(new DataColumn("SATAKTKOD", typeof(string)));
            values.Columns.Add(new DataColumn("AKTTARIH", typeof(DateTime)));
            values.Columns.Add(new DataColumn("SATAKTISIM", typeof(string)));
            values.Columns.Add(new DataColumn("CARI_ISIM", typeof(string)));
            values.Columns.Add(new DataColumn("ACIKLAMA", typeof(string)));

            foreach (DictionaryEntry item in result)
            {
                object[] pair = item.Value as object[];
                CustomFormDAL dal = pair[0] as CustomFormDAL;
                CustomForm frm = pair[1] as CustomForm;
                data = dal.GetInternalDataTable();
                // A form whose internal table has no columns is skipped, as the comment above
                // notes.
                if (data.Columns.Count == 0)
                {
                    // hata var ancak görmezden geliyoruz.
                    continue;
                }
                // These are expression columns, so each row's description and tooltip are computed
                // from the form's calendar view expressions.
                data.Columns.Add(new DataColumn("CF_SQL_DESC", typeof(string), frm.CalendarView.SqlDescription));
                data.Columns.Add(new DataColumn("CF_SQL_TOOLTIP", typeof(string), frm.CalendarView.SqlTooltip));
                // Only rows matching the form's calendar filter become appointments.
                DataRow[] rows = data.Select(frm.CalendarView.SqlCalendarFilter);
                foreach (DataRow row in rows)
                {
                    DataRow filteredRow = row;
                    DataRow valueRow = values.NewRow();

                    // Calendar rows have no customer or activity code. Empty strings here,
                    // together with the filled CF columns, lead ItemDataBound to open the custom
                    // form instead of the sales activity.
                    valueRow["CARI_KOD"] = string.Empty;
                    valueRow["SATAKTKOD"] = string.Empty;
                    valueRow["CF_INCKEYNO"] = item.Key.ToString();

                    string pks = string.Empty;
                    foreach (string pk in frm.TableMetaData.PrimaryColumns)
                    {
                        // Primary key values are joined with semicolons, for example keys 5 and 7
                        // give "5;7;".
                        pks += filteredRow[pk].ToString() + ";";
                    }
                    // Drops the trailing semicolon, turning "5;7;" into "5;7".
                    pks = pks.Remove(pks.Length - 1);
                    valueRow["CF_PKEYS"] = pks;

                    valueRow["AKTTARIH"] = Convert.ToDateTime(filteredRow[frm.CalendarView.DateField]);
                    // The form caption is appended so appointments from different forms can be
                    // told apart, e.g. "Visit (Calendar)".
                    valueRow["SATAKTISIM"] = filteredRow["CF_SQL_DESC"].ToString() + " (" + frm.Caption + ")";
                    valueRow["CARI_ISIM"] = string.Empty;
                    valueRow["ACIKLAMA"] = filteredRow["CF_SQL_TOOLTIP"].ToString();

                    values.Rows.Add(valueRow);
                }
            }

            if (values.Rows.Count > 0)
            {
                // Sales activities are copied into the calendar table only when appointments
                // exist. Their CF_INCKEYNO and CF_PKEYS stay unset.
                foreach (DataRow drow in activities.Rows)
                {
                    DataRow dr2 = values.NewRow();
                    dr2["CARI_KOD"] = drow["CARI_KOD"];
                    dr2["SATAKTKOD"] = drow["SATAKTKOD"];
                    dr2["AKTTARIH"] = drow["AKTTARIH"];
                    dr2["SATAKTISIM"] = drow["SATAKTISIM"];
                    dr2["CARI_ISIM"] = drow["CARI_ISIM"];
                    dr2["ACIKLAMA"] = drow["ACIKLAMA"];
                    values.Rows.Add(dr2);
                }

                ViewState["data"] = values;
            }
            else
                ViewState["data"] = activities;
        }
        // assign datasource or not        
        DataTable dataSource = ViewState["data"] as DataTable;
        DlActivities.Visible = (RCCoreLib.Assigned(dataSource) && dataSource.Rows.Count > 0);
        RCErrorLbl.Visible = !DlActivities.Visible;
        if (DlActivities.Visible)
        {
            // Select with an empty filter returns every row sorted by AKTTARIH ascending, and the
            // resulting row array is what gets bound.
            DlActivities.DataSource = dataSource.Select(string.Empty, "AKTTARIH asc");
            DlActivities.DataBind();
        }
    }

    #region Language Variables
    /// <summary>
    /// The ACT* resources supply header texts, and the DAY_* ones the status icon tooltips.
    /// </summary>
    private readonly LanguageResource ACTDATE = new LanguageResource(42, 330);
    private readonly LanguageResource ACTNAME = new LanguageResource(42, 695);
    private readonly LanguageResource USERNAME = new LanguageResource(42, 974);
    private readonly LanguageResource ACTDESC = new LanguageResource(42, 1362);
    private readonly LanguageResource ACTCAP = new LanguageResource(42, 1557);
    private readonly LanguageResource NOACTIVITIES = new LanguageResource(42, 1564);
    private readonly LanguageResource STATUS = new LanguageResource(1502);
    private readonly LanguageResource DAY_EXPIRED = new LanguageResource(42, 987);
    private readonly LanguageResource DAY_NEAR = new LanguageResource(42, 1866);
    private readonly LanguageResource DAY_OTHER = new LanguageResource(42, 1867);
    #endregion

    /// <summary>
    /// Typed access to the profile and application objects of the current request context.
    /// </summary>
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #region WebForm Event Models

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // The error label's Text comes from the NOACTIVITIES resource, so it reads as the
        // no-activities message whenever the list is hidden.
        RcLangBagExt.AddControlPropRes(RCErrorLbl, NOACTIVITIES, "Text");

        // Registers each caption under a code name in a "Captions" group of the language bag.
        LangGrp captions = RcLangBagExt.AddGroup("Captions");
        captions.AddCodeRes("ActDate", ACTDATE);
        captions.AddCodeRes("ActName", ACTNAME);
        captions.AddCodeRes("UserName", USERNAME);
        captions.AddCodeRes("ActDesc", ACTDESC);
        captions.AddCodeRes("ActCap", ACTCAP);
        captions.AddCodeRes("Status", STATUS);
        captions.AddCodeRes("Day_Expired", DAY_EXPIRED);
        captions.AddCodeRes("Day_Near", DAY_NEAR);
        captions.AddCodeRes("Day_Other", DAY_OTHER);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // The order here fixes the indexes used in DlActivities_ItemDataBound: 0–4 are header
        // labels, and 5–7 are the tooltips for past, future and today.
        Captions = new string[8]
        {
            LanguageBagExtender.GetCaption(ACTDATE),
            LanguageBagExtender.GetCaption(ACTNAME),
            LanguageBagExtender.GetCaption(USERNAME),
            LanguageBagExtender.GetCaption(ACTDESC),
            LanguageBagExtender.GetCaption(STATUS),
            LanguageBagExtender.GetCaption(DAY_EXPIRED),
            LanguageBagExtender.GetCaption(DAY_NEAR),
            LanguageBagExtender.GetCaption(DAY_OTHER)
        };
        // The heading range starts at today minus (DayOfWeek − 1). On a Wednesday that is Monday
        // two days back, and the range ends on the following Sunday.
        DGMain.GroupCaption = LanguageBagExtender.GetCaption(ACTCAP) + " ( " +
            DateTime.Today.AddDays(-1 * (Convert.ToInt16(DateTime.Today.DayOfWeek) - 1)).ToShortDateString() +
            " -- " +
            DateTime.Today.AddDays(7 - Convert.ToInt16(DateTime.Today.DayOfWeek)).ToShortDateString() + " ) ";
    }

    #endregion

    private string CustomerCode;
    private string SalesActCode;

    private string CfInckeyno;
    private string CfPkeys;

    /// <summary>
    /// Kept in ViewState so later binds still find the captions. Returns null when nothing is
    /// stored.
    /// </summary>
    private string[] Captions
    {
        get { return (RCCoreLib.Assigned(ViewState["Captions"])) ? (string[])ViewState["Captions"] : null; }
        set { ViewState["Captions"] = value; }
    }

    /// <summary>
    /// A DataTable kept in ViewState under "fCFDt". The getter falls back to null when the key is
    /// absent.
    /// </summary>
    private DataTable CFData
    {
        get { return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fCFDt", null); }
        set { ViewState["fCFDt"] = value; }
    }

    protected void DlActivities_ItemDataBound(object sender, DataListItemEventArgs e)
    {

        if (e.Item.ItemType == ListItemType.Header)
        {
            ((Label)e.Item.FindControl("lblActDate")).Text = Captions[0];
            ((Label)e.Item.FindControl("lblActName")).Text = Captions[1];
            ((Label)e.Item.FindControl("lblUserName")).Text = Captions[2];
            ((Label)e.Item.FindControl("lblActDesc")).Text = Captions[3];
            ((Label)e.Item.FindControl("lblStatus")).Text = Captions[4];
        }
        else if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // The four fields are overwritten for every bound row and only hold the current row's
            // values.
            CustomerCode = (e.Item.FindControl("hdnCustID") as HiddenField).Value;
            SalesActCode = (e.Item.FindControl("hdnActID") as HiddenField).Value;
            CfInckeyno = (e.Item.FindControl("hdnCfInc") as HiddenField).Value;
            CfPkeys = (e.Item.FindControl("hdnCfPk") as HiddenField).Value;

            #region Open Dynamic dynamic data page
            // With neither custom-form value set, the row is a sales activity. Double-clicking
            // opens the sales automation record page in a new window, activating the
            // "dpartSaleAct" part with the customer and activity codes.
            if (RCCoreLib.NotAssigned(CfInckeyno) && RCCoreLib.NotAssigned(CfPkeys))
            {
                Hashtable parameters = new Hashtable(3);
                parameters[Code.Core.CRM.SALES_AUTOMATION_RECORDS] = DualDataKeys.Core.CRM.Action.ActivateDPart;
                parameters[DualDataKeys.Core.CRM.PartManagerID] = "PM";
                parameters[DualDataKeys.Core.CRM.PartID] = "dpartSaleAct";
                parameters[DualDataKeys.Core.CRM.PartData] = new object[2] { CustomerCode, SalesActCode };
                string href = ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(Code.Core.CRM.SALES_AUTOMATION_RECORDS, this.LogonDetail, parameters));
                (e.Item.FindControl("trItem") as HtmlTableRow).Attributes.Add("ondblclick", "window.open('" + href + "');");
            }
            else
            {
                (e.Item.FindControl("trItem") as HtmlTableRow).Attributes.Add("ondblclick", "javascript:" + CFOpener.ClientID + ".open('" + CfInckeyno + "#_#" + CfPkeys + "'); return false; ");
            }
            #endregion

            #region Date Mark
            // Parsing uses the current culture, and the comparison includes time of day: a date of
            // today at 14:00 is later than DateTime.Today, so it takes the second branch rather
            // than the third.
            DateTime actDate = DateTime.Parse(((Label)e.Item.FindControl("lblActDate")).Text);
            Image imgStatus = (Image)e.Item.FindControl("imgStatus");
            // Red for past dates with the DAY_EXPIRED tooltip, yellow for later dates with
            // DAY_NEAR, and orange for exactly today's midnight with DAY_OTHER.
            if (actDate < DateTime.Today)
            {
                imgStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/red_category.png";
                imgStatus.ToolTip = Captions[5];
            }
            else if (actDate > DateTime.Today)
            {
                imgStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/yellow_category.png";
                imgStatus.ToolTip = Captions[6];
            }
            else
            {
                imgStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/orange_category.png";
                imgStatus.ToolTip = Captions[7];
            }
            #endregion
        }
    }

    protected void CollectParamCF(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // The separator array is a set of single characters, so '#' and '_' each split on their
        // own. The count of 2 keeps at most two parts: data[0] becomes the include key and data[1]
        // holds the rest.
        string[] data = eventArgument.Split(new char[] { '#', '_', '#' }, 2, StringSplitOptions.RemoveEmptyEntries);
        Hashtable paramCF = new Hashtable(2);
        paramCF["inckeyno"] = data[0];
        paramCF["pkeys"] = data[1];
        // The two values are handed to the opener as its window parameters under the keys
        // "inckeyno" and "pkeys".
        clientWindowOpener.WindowParameters = paramCF;
    }
}
