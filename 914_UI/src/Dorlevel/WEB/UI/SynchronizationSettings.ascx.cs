/*
 * Lets the signed-in user edit their CRM and EWS synchronization settings and start a
 * synchronization run. Every load reads the user's saved setting record and the sales activity
 * types, rebuilds one three-choice radio list per activity type, and shows the start view if a
 * record exists or the settings view if not. Only the first load fills the default-type combos and
 * pushes saved values into the form. Saving joins the radio and checkbox choices into
 * semicolon-separated strings and inserts or updates the record. Starting a run, after a question
 * dialog when CRM item deletion is checked, calls the synchronization business object and renders
 * its XML log as a table.
 */
using System;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using Dorlevel.POPS.Core.CRM;
using Infragistics.WebUI.WebDataInput;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.Editors;

namespace Dorlevel.WEB.UI
{
    [BWFModule(42)]
    [BWFProgram(80)]
    public partial class ExchangeIntegration_SynchronizationSettings : RCUIBusinessUserControl<Dorlevel.UIService.Core.CRM.CRMSyncSettingsUI, Dorlevel.POPS.Core.CRM.CRMSyncSettingsPOPS>, System.Web.UI.IPostBackEventHandler
    {

        #region fields
        /// <summary>
        /// The current user's saved synchronization record, reloaded in DoFormLoad on every
        /// request. When it is null or not Found, btSave_Click creates a new record instead of
        /// updating this one.
        /// </summary>
        private CRMSYNCPRMDAL fSetting = null;
        /// <summary>
        /// A cursor-style list of sales activity types shared by the table builder, the form filler
        /// and the save handler. Each of them calls MoveFirst before looping, because an earlier
        /// loop leaves the cursor at EOF.
        /// </summary>
        private CRMSATAKTTIPDAL fSalesActivityTypes = null;
        /// <summary>
        /// Header label of the activity type table, created anew each time InitSalesActivityTypes
        /// builds the table.
        /// </summary>
        private RCLabel fLblActivityType = null;
        private RCLabel fLblCalendarTaskNoneItem = null;
        /// <summary>
        /// The three item values of every per-type radio list. btSave_Click and InitSettingData
        /// find items with FindByValue on these strings, so they must match the values
        /// InitSalesActivityTypes adds.
        /// </summary>
        private string ACTIVITYTYPE_CAL_VALUE = "cal";
        private string ACTIVITYTYPE_TASK_VALUE = "task";
        private string ACTIVITYTYPE_NONE_VALUE = "none";
        /// <summary>
        /// Captions for the deletion question dialog. They are registered in
        /// DoAddManualLanguageResource and resolved into ViewState in DoAfterLanguageBagReady.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource QUA_MSG = new Dorlevel.Core.LanguageResource(42, 2517);
        private readonly Dorlevel.Core.LanguageResource QUA_CAP = new Dorlevel.Core.LanguageResource(190);
        private readonly Dorlevel.Core.LanguageResource MSG_OK = new Dorlevel.Core.LanguageResource(42, 104); //Evet
        private readonly Dorlevel.Core.LanguageResource MSG_CANCEL = new Dorlevel.Core.LanguageResource(42, 105); //Hayır
        #endregion fields

        #region properties

        /// <summary>
        /// Kept in ViewState so the text resolved during the language step is still there when
        /// btStartSync_Click runs on a later postback. It returns an empty string until it has been
        /// set.
        /// </summary>
        private String QualificationMessage
        {
            get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["QualificationMessage"]) ? ViewState["QualificationMessage"].ToString() : String.Empty; }
            set { ViewState["QualificationMessage"] = value; }
        }

        private String QualificationCaption
        {
            get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["QualificationCaption"]) ? ViewState["QualificationCaption"].ToString() : String.Empty; }
            set { ViewState["QualificationCaption"] = value; }
        }

        private String MessageOk
        {
            get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["MessageOk"]) ? ViewState["MessageOk"].ToString() : String.Empty; }
            set { ViewState["MessageOk"] = value; }
        }

        private String MessageCncl
        {
            get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["MessageCncl"]) ? ViewState["MessageCncl"].ToString() : String.Empty; }
            set { ViewState["MessageCncl"] = value; }
        }

        /// <summary>
        /// The column and row titles below are filled once in DoFormCreate. They are kept in
        /// ViewState and read when the activity type table and the sync log table are built.
        /// </summary>
        public string ActivityTypeTaskTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActivityTypeTaskTitle"); }
            set { ViewState["ActivityTypeTaskTitle"] = value; }
        }

        public string ActivityTypeCalendarTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActivityTypeCalendarTitle"); }
            set { ViewState["ActivityTypeCalendarTitle"] = value; }
        }

        public string ActivityTypeNoneTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActivityTypeNoneTitle"); }
            set { ViewState["ActivityTypeNoneTitle"] = value; }
        }

        public string ActivityTypeListTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActivityTypeListTitle"); }
            set { ViewState["ActivityTypeListTitle"] = value; }
        }

        public string UserNameTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "UserNameTitle"); }
            set { ViewState["UserNameTitle"] = value; }
        }

        public string FolderTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "FolderTitle"); }
            set { ViewState["FolderTitle"] = value; }
        }

        public string StartTimeTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StartTimeTitle"); }
            set { ViewState["StartTimeTitle"] = value; }
        }

        public string EndTimeTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "EndTimeTitle"); }
            set { ViewState["EndTimeTitle"] = value; }
        }

        public string URLTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "URLTitle"); }
            set { ViewState["URLTitle"] = value; }
        }

        public string LogNameTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "LogNameTitle"); }
            set { ViewState["LogNameTitle"] = value; }
        }

        #endregion properties

        #region Control Events

        /// <summary>
        /// Resolves the titles for the activity table and the log table in a single GetResources
        /// call, then stores them in the ViewState-backed title properties.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            List<Dorlevel.Core.LanguageResource> res = new List<Dorlevel.Core.LanguageResource>();
            res.Add(new Dorlevel.Core.LanguageResource(1481));
            res.Add(new Dorlevel.Core.LanguageResource(42, 655));
            res.Add(new Dorlevel.Core.LanguageResource(42, 901));
            res.Add(new Dorlevel.Core.LanguageResource(42, 364));
            res.Add(new Dorlevel.Core.LanguageResource(580));
            res.Add(new Dorlevel.Core.LanguageResource(3944));
            res.Add(new Dorlevel.Core.LanguageResource(3945));
            res.Add(new Dorlevel.Core.LanguageResource(2300));
            res.Add(new Dorlevel.Core.LanguageResource(42, 2419)); 
            res.Add(new Dorlevel.Core.LanguageResource(2049));

            // The caps indexes follow the order of the list above. caps[0] comes from resource
            // 1481 and becomes the calendar column title, and caps[9] becomes LogNameTitle.
            // Inserting or reordering a resource therefore shifts every assignment below.
            var caps = Dorlevel.Core.LanguageContext.GetResources(LogonDetail, res);
            ActivityTypeCalendarTitle = caps[0];
            ActivityTypeTaskTitle = caps[1];
            ActivityTypeNoneTitle = caps[2];
            ActivityTypeListTitle = caps[3];
            UserNameTitle = caps[4];
            StartTimeTitle = caps[5];
            EndTimeTitle = caps[6];
            FolderTitle = caps[7];
            URLTitle = caps[8];
            LogNameTitle = caps[9];
        }

        /// <summary>
        /// The order here is required. fSetting and the activity types must be loaded before the
        /// radio lists are built, and the lists must exist before InitSettingData finds them with
        /// FindControl. The lists are rebuilt on postbacks too, so btSave_Click can find them and
        /// read the posted choices. The last step picks the start view when a saved record exists
        /// and the settings view otherwise.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Eski Kayit Bilgileri Getir
            fSetting = UIObject.GetSettingOfUser((short)LogonDetail.UserId);

            // CRMSATAKTTIP Tablosundan Aktivite Tipleri Bilgisini Al
            fSalesActivityTypes = GetCrmActivityTypes();

            // Aktivite Tiplerini Sayfaya Bas
            InitSalesActivityTypes();

            // Defaults and saved values go into the controls only on the first request. On
            // postbacks the user's posted choices are left as they are.
            if (!IsPostBack)
            {
                InitSalesActivityTypesForDefaultValues();
                InitSettingData();
            }

            // Daha önce ayar kaydı girilmiş ise senkronizasyon başlatma sayfasını göster
            if (Dorlevel.Core.RCCoreLib.Assigned(fSetting) && fSetting.Found)
                this.mvSyncSetting.ActiveViewIndex = this.mvSyncSetting.Controls.IndexOf(this.VStartSync);
            else
                this.mvSyncSetting.ActiveViewIndex = this.mvSyncSetting.Controls.IndexOf(this.vSetting);
        }

        /// <summary>
        /// Code resources go into the "Qualification" group under the keys that
        /// DoAfterLanguageBagReady later reads. The control and item resources bind captions and
        /// tooltips. The item bindings use fixed indexes, so cbxlCRMtoEWSItems needs at least six
        /// items and cbxlEWStoCRMItems at least three, or the indexing throws.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            var nonProcRes = lngBag.AddGroup("Qualification");
            nonProcRes.AddCodeRes("QUA_MSG", QUA_MSG);
            nonProcRes.AddCodeRes("QUA_CAP", QUA_CAP);
            nonProcRes.AddCodeRes("MSG_OK", MSG_OK);
            nonProcRes.AddCodeRes("MSG_CANCEL", MSG_CANCEL);


            lngBag.AddControlPropRes(this.lbURL, new Dorlevel.Core.LanguageResource(42, 2419), "Text"); 
            lngBag.AddControlPropRes(this.teURL, new Dorlevel.Core.LanguageResource(42, 2419), "ToolTip"); 

            lngBag.AddControlPropRes(this.lbUserName, new Dorlevel.Core.LanguageResource(580), "Text"); 
            lngBag.AddControlPropRes(this.teUserName, new Dorlevel.Core.LanguageResource(580), "ToolTip"); 

            lngBag.AddControlPropRes(this.lbPassword, new Dorlevel.Core.LanguageResource(532), "Text"); //Şifre
            lngBag.AddControlPropRes(this.tePassword, new Dorlevel.Core.LanguageResource(532), "ToolTip");

            lngBag.AddControlPropRes(this.lbCRMtoEWSExchangeItems, new Dorlevel.Core.LanguageResource(42, 2420), "Text"); 
            lngBag.AddControlPropRes(this.lbEWStoCRMExchangeItems, new Dorlevel.Core.LanguageResource(42, 2421), "Text"); 


            lngBag.AddObjectPropRes(this.lbEWStoCRMExchangeItems, new Dorlevel.Core.LanguageResource(42, 2421), "Text");  
            lngBag.AddObjectPropRes(this.cbxlCRMtoEWSItems.Items[0], new Dorlevel.Core.LanguageResource(42, 106), "Text"); //Görevler
            lngBag.AddObjectPropRes(this.cbxlCRMtoEWSItems.Items[1], new Dorlevel.Core.LanguageResource(42, 107), "Text"); //Randevular
            lngBag.AddObjectPropRes(this.cbxlCRMtoEWSItems.Items[2], new Dorlevel.Core.LanguageResource(42, 942), "Text"); //Notlar
            lngBag.AddObjectPropRes(this.cbxlCRMtoEWSItems.Items[3], new Dorlevel.Core.LanguageResource(42, 1229), "Text");
            lngBag.AddObjectPropRes(this.cbxlCRMtoEWSItems.Items[4], new Dorlevel.Core.LanguageResource(42, 291), "Text");
            lngBag.AddObjectPropRes(this.cbxlCRMtoEWSItems.Items[5], new Dorlevel.Core.LanguageResource(42, 727), "Text"); //Dosyalar

            lngBag.AddObjectPropRes(this.cbxlEWStoCRMItems.Items[0], new Dorlevel.Core.LanguageResource(42, 2423), "Text"); //Görevler
            lngBag.AddObjectPropRes(this.cbxlEWStoCRMItems.Items[1], new Dorlevel.Core.LanguageResource(42, 2422), "Text"); //Randevular
            lngBag.AddObjectPropRes(this.cbxlEWStoCRMItems.Items[2], new Dorlevel.Core.LanguageResource(42, 2424), "Text"); //Notlar


            lngBag.AddControlPropRes(this.legendExchangeItems, new Dorlevel.Core.LanguageResource(42, 2426), "InnerText");  
            lngBag.AddControlPropRes(this.legendConnectionSettings, new Dorlevel.Core.LanguageResource(42, 2425), "InnerText"); 
            lngBag.AddControlPropRes(this.legendSyncParameters, new Dorlevel.Core.LanguageResource(42, 2427), "InnerText");
            lngBag.AddControlPropRes(this.legendDefaultValues, new Dorlevel.Core.LanguageResource(42, 2434), "InnerText");    
            
            lngBag.AddControlPropRes(this.btSave, new Dorlevel.Core.LanguageResource(36), "Text");   //Kaydet
            lngBag.AddControlPropRes(this.btSave, new Dorlevel.Core.LanguageResource(36), "ToolTip");    //Kaydet
            lngBag.AddControlPropRes(this.btStartSync, new Dorlevel.Core.LanguageResource(42, 2428), "Text");   
            lngBag.AddControlPropRes(this.btStartSync, new Dorlevel.Core.LanguageResource(42, 2428), "Tooltip");    
            
            lngBag.AddControlPropRes(this.lbDefaultValEWStoCRM, new Dorlevel.Core.LanguageResource(42, 2431), "Text");    
            lngBag.AddControlPropRes(this.lbDefaultCRMActivityTypeOfTask, new Dorlevel.Core.LanguageResource(42, 2432), "Text");    
            lngBag.AddControlPropRes(this.comboDefaultCRMActivityTypeOfTask, new Dorlevel.Core.LanguageResource(42, 2432), "ToolTip");    
            lngBag.AddControlPropRes(this.lbDefaultCRMActivityTypeValueOfCalendar, new Dorlevel.Core.LanguageResource(42, 2433), "Text");   
            lngBag.AddControlPropRes(this.comboDefaultCRMActivityTypeOfCalendar, new Dorlevel.Core.LanguageResource(42, 2433), "ToolTip");    
            lngBag.AddControlPropRes(this.lbRootPath, new Dorlevel.Core.LanguageResource(42, 2435), "Text");    
            lngBag.AddControlPropRes(this.teRootPath, new Dorlevel.Core.LanguageResource(42, 2435), "ToolTip");

            lngBag.AddControlPropRes(lnkChangeSetting, new Dorlevel.Core.LanguageResource(42, 2474), "Text");
            lngBag.AddControlPropRes(lnkChangeSetting, new Dorlevel.Core.LanguageResource(42, 2474), "ToolTip");

            lngBag.AddControlPropRes(dgStartSync, new Dorlevel.Core.LanguageResource(42, 2475), "GroupCaption");
            lngBag.AddControlPropRes(dgStartSync, new Dorlevel.Core.LanguageResource(42, 2476), "Description");  

            lngBag.AddControlPropRes(this.lblDesc, new Dorlevel.Core.LanguageResource(42, 2516), "Text");
        }

        /// <summary>
        /// Runs after the language bag has resolved the registered resources. It copies the four
        /// dialog texts into ViewState-backed properties, so btStartSync_Click can read them on a
        /// later postback without resolving them again.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);
            QualificationMessage = LanguageBagExtender.GetCaption(QUA_MSG);
            QualificationCaption = LanguageBagExtender.GetCaption(QUA_CAP);
            MessageOk = LanguageBagExtender.GetCaption(MSG_OK);
            MessageCncl = LanguageBagExtender.GetCaption(MSG_CANCEL);
        }

        #endregion Control Events


        #region misc events
        /// <summary>
        /// Collects the form into one setting record and then shows the start view. The activity
        /// type choices become two code strings, task types and calendar types. The checked items
        /// of the two check lists become two value strings.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            // Each string is built as codes, each followed by ';'. If types A and C are set to
            // task, taskTypes becomes "A;C;". Types set to none appear in neither string.
            string taskTypes = "";
            string calendarTypes = "";
            string crmItems = "";
            string ewsItems = "";

            // Appointment & Task Icin Satis Aktivite Tipini Kaydet
            fSalesActivityTypes.MoveFirst();
            // Walks every activity type and finds its radio list by an ID equal to the type code.
            // A type whose list is not found is skipped.
            while (!fSalesActivityTypes.EOF)
            {
                RCRadioButtonList rbl = this.FindControl(fSalesActivityTypes.SATAKTTIPKOD) as RCRadioButtonList;
                if (Dorlevel.Core.RCCoreLib.Assigned(rbl))
                {
                    System.Web.UI.WebControls.ListItem i = rbl.Items.FindByValue(ACTIVITYTYPE_TASK_VALUE);
                    if (i.Selected)
                        taskTypes += fSalesActivityTypes.SATAKTTIPKOD + ";";
                }
                fSalesActivityTypes.MoveNext();
            }

            // Second pass for the calendar choice. MoveFirst is needed because the first loop left
            // the cursor at EOF.
            fSalesActivityTypes.MoveFirst();
            while (!fSalesActivityTypes.EOF)
            {
                RCRadioButtonList rbl = this.FindControl(fSalesActivityTypes.SATAKTTIPKOD) as RCRadioButtonList;
                if (Dorlevel.Core.RCCoreLib.Assigned(rbl))
                {
                    System.Web.UI.WebControls.ListItem i = rbl.Items.FindByValue(ACTIVITYTYPE_CAL_VALUE);
                    if (i.Selected)
                        calendarTypes += fSalesActivityTypes.SATAKTTIPKOD + ";";
                }
                fSalesActivityTypes.MoveNext();
            }

            //Exchange'e Eklenecek CRM Öğelerini Belirle
            foreach (System.Web.UI.WebControls.ListItem li in this.cbxlCRMtoEWSItems.Items)
            {
                // Appends each checked item's Value with a trailing ';'. With the first and third
                // items checked, the result is "v1;v3;" built from those two values.
                if (li.Selected)
                    crmItems += li.Value + ";";
            }

            //Exchange'ten CRM'e Eklenecek Öğeleri Belirle
            foreach (System.Web.UI.WebControls.ListItem li in this.cbxlEWStoCRMItems.Items)
            {
                if (li.Selected)
                    ewsItems += li.Value + ";";
            }

            // Without a saved record, a new one is started, filled, committed and passed to
            // SaveSettings. Otherwise the loaded record is changed in place and passed to
            // UpdateSettings. Both branches set the same fields, so a new field has to be added to
            // both.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fSetting) || !fSetting.Found)
            {
                fSetting = new CRMSYNCPRMDAL();
                fSetting.StartNewRecord();
                fSetting.URL = this.teURL.Text;
                // The password is stored after the Encrypte character shift. InitSettingData
                // applies Decrypte when it fills the form.
                fSetting.PASSWORD = Encrypte(this.tePassword.Text);
                fSetting.USERNAME = this.teUserName.Text;
                fSetting.ROOTPATH = this.teRootPath.Text;
                fSetting.DOMAIN = this.teDomain.Text;

                fSetting.CALENDAR_DEFAULTSATACTTYPE = this.comboDefaultCRMActivityTypeOfCalendar.SelectedValue; 
                fSetting.TASK_DEFAULTSATACTTYPE = this.comboDefaultCRMActivityTypeOfTask.SelectedValue; 
                fSetting.TASKTYPES = taskTypes;
                fSetting.CALENDARTYPES = calendarTypes;
                fSetting.EWSITEMS = ewsItems;
                fSetting.CRMITEMS = crmItems;
                fSetting.NETUSERID = (short)LogonDetail.UserId;
                // PackageSegmentValue goes through Convert.ToInt32, so it must hold a value that
                // converts to an integer.
                fSetting.BranchId = Convert.ToInt32(LogonDetail.PackageSegmentValue);
                fSetting.CommitNewRecord(true);
                UIObject.SaveSettings(fSetting);
            }
            else
            {
                fSetting.URL = this.teURL.Text;
                fSetting.PASSWORD = Encrypte(this.tePassword.Text);
                fSetting.USERNAME = this.teUserName.Text;
                fSetting.ROOTPATH = this.teRootPath.Text;
                fSetting.DOMAIN = this.teDomain.Text;

                fSetting.CALENDAR_DEFAULTSATACTTYPE = this.comboDefaultCRMActivityTypeOfCalendar.SelectedValue; 
                fSetting.TASK_DEFAULTSATACTTYPE = this.comboDefaultCRMActivityTypeOfTask.SelectedValue; 
                fSetting.TASKTYPES = taskTypes;
                fSetting.CALENDARTYPES = calendarTypes;
                fSetting.EWSITEMS = ewsItems;
                fSetting.CRMITEMS = crmItems;
                fSetting.NETUSERID = (short)LogonDetail.UserId;
                fSetting.BranchId = Convert.ToInt32(LogonDetail.PackageSegmentValue);
                // The update path writes the changed fields back through UpdateSettings and does
                // not call StartNewRecord or CommitNewRecord.
                UIObject.UpdateSettings(fSetting);
            }

            // After either save path, the start view is shown.
            this.mvSyncSetting.ActiveViewIndex = this.mvSyncSetting.Controls.IndexOf(this.VStartSync);
        }

        /// <summary>
        /// Hides the previous log before starting. When deletion of CRM items is checked, the
        /// question dialog is shown with OK and Cancel buttons and a script that clicks
        /// btnStartSyncAfterConfirm on the client. That button's server handler then runs
        /// StartSync. Without the checkbox, the run starts at once.
        /// </summary>
        protected void btStartSync_Click(object sender, EventArgs e)
        {
            rLog.Visible = false;

            // Clicks the hidden confirm button by its client ID. The null check makes the script
            // do nothing if the element is not on the page.
            string script = "var btn=document.getElementById('" + btnStartSyncAfterConfirm.ClientID + "'); if(btn!=null) btn.click();";
            if (cbxDeleteCRMItems.Checked)
            {
                System.Web.UI.WebControls.Button btnOk = new System.Web.UI.WebControls.Button { ID = "BtnOk", Text = MessageOk, CausesValidation = false };
                System.Web.UI.WebControls.Button btnCancel = new System.Web.UI.WebControls.Button { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false };
                WebModal.ShowQuestion(upSyncSetting.ContentTemplateContainer, QualificationCaption, QualificationMessage, btnOk, btnCancel, script, "");
            }
            else
                StartSync();
 
        }

        /// <summary>
        /// The second way to reach StartSync, raised by the script passed to the question dialog.
        /// </summary>
        protected void btnStartSyncAfterConfirm_Click(object sender, EventArgs e)
        {
            StartSync();
        }

        #endregion misc events

        #region Helpers

        /// <summary>
        /// Goes back to the settings view from the start view and hides any log shown there.
        /// </summary>
        protected void lnkChangeSetting_Click(object sender, EventArgs e)
        {
            HideLog();
            this.mvSyncSetting.ActiveViewIndex = this.mvSyncSetting.Controls.IndexOf(this.vSetting);
        }

        /// <summary>
        /// Builds the activity type grid. A header row holds the list label and a nested table of
        /// three bold column titles: calendar, task and none. Then each type gets a row with its
        /// description and a radio list whose ID is the type code. Nothing is added when no types
        /// are Found. Type codes must be distinct, since duplicate control IDs in one container
        /// make ASP.NET throw.
        /// </summary>
        private void InitSalesActivityTypes()
        {
            // Removes any existing rows before the rebuild, so the header and type rows appear
            // only once.
            tblActivityType.Controls.Clear();
            fSalesActivityTypes.MoveFirst();

            if (fSalesActivityTypes.Found)
            {
                HtmlTableRow r = new HtmlTableRow();
                HtmlTableCell c = new HtmlTableCell();
                c.Width = "200px";
                fLblActivityType = new RCLabel();
                fLblActivityType.Text = ActivityTypeListTitle;
                c.Controls.Add(fLblActivityType);
                r.Cells.Add(c);

                c = new HtmlTableCell();
                c.Width = "350px";

                HtmlTable t = new HtmlTable();
                t.Width = "95%";
                t.CellPadding = 0;
                t.CellSpacing = 0;

                HtmlTableRow r2 = new HtmlTableRow();

                t.Rows.Add(r2);

                HtmlTableCell c2 = new HtmlTableCell();
                c2.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                c2.InnerText = ActivityTypeCalendarTitle;
                r2.Cells.Add(c2);

                c2 = new HtmlTableCell();
                c2.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                c2.InnerText = ActivityTypeTaskTitle;
                r2.Cells.Add(c2);

                c2 = new HtmlTableCell();
                c2.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                c2.InnerText = ActivityTypeNoneTitle;
                r2.Cells.Add(c2);

                c.Controls.Add(t);
                r.Cells.Add(c);

                this.tblActivityType.Rows.Add(r);


                while (!fSalesActivityTypes.EOF)
                {
                    r = new HtmlTableRow();
                    c = new HtmlTableCell();
                    c.InnerText = fSalesActivityTypes.ACIKLAMA;
                    r.Cells.Add(c);

                    c = new HtmlTableCell();
                    RCRadioButtonList rbl = new RCRadioButtonList();
                    rbl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
                    rbl.ID = fSalesActivityTypes.SATAKTTIPKOD;
                    // Three columns put the calendar, task and none options on one line, in the
                    // same order as the header titles above them. That is why the items have empty
                    // text.
                    rbl.RepeatColumns = 3;
                    rbl.Items.Add(new System.Web.UI.WebControls.ListItem("", ACTIVITYTYPE_CAL_VALUE));
                    rbl.Items.Add(new System.Web.UI.WebControls.ListItem("", ACTIVITYTYPE_TASK_VALUE));
                    rbl.Items.Add(new System.Web.UI.WebControls.ListItem("", ACTIVITYTYPE_NONE_VALUE));  
                    c.Controls.Add(rbl);

                    r.Cells.Add(c);
                    this.tblActivityType.Rows.Add(r);

                    fSalesActivityTypes.MoveNext();
                }

            }


        }

        /// <summary>
        /// Adds every activity type to both default combos, with the description as text and the
        /// code as value. It is called only on first load and before InitSettingData, whose
        /// SelectedValue assignments need the items to be present.
        /// </summary>
        private void InitSalesActivityTypesForDefaultValues()
        {
            fSalesActivityTypes.MoveFirst();

            while (!fSalesActivityTypes.EOF) 
            {
                comboDefaultCRMActivityTypeOfCalendar.Items.Add(new System.Web.UI.WebControls.ListItem(fSalesActivityTypes.ACIKLAMA, fSalesActivityTypes.SATAKTTIPKOD));
                comboDefaultCRMActivityTypeOfTask.Items.Add(new System.Web.UI.WebControls.ListItem(fSalesActivityTypes.ACIKLAMA, fSalesActivityTypes.SATAKTTIPKOD));
                fSalesActivityTypes.MoveNext();
            }
        }

        private CRMSATAKTTIPDAL GetCrmActivityTypes()
        {
            // Loads the activity types through the business layer by catalog entry and method
            // name. The as cast gives null if the call returns another type.
            return InvokeBll(Catalog.Catalogs.DM.Core.CRM.CRM_SATAKTTIPDM, "GetCrmActivityTypes") as CRMSATAKTTIPDAL;
        }

        /// <summary>
        /// Does nothing without a saved record. Otherwise it fills the text fields and combos. It
        /// then selects none on every radio list, task on the lists whose codes are in TASKTYPES,
        /// and calendar on those in CALENDARTYPES. It finally checks the list items whose values
        /// are in the stored item strings.
        /// </summary>
        private void InitSettingData()
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(fSetting) && fSetting.Found)
            {
                this.teURL.Text = fSetting.URL;
                this.teUserName.Text= fSetting.USERNAME;
                // Reverses the character shift that Encrypte applied when the password was saved.
                this.tePassword.Text = Decrypte(fSetting.PASSWORD);
                this.teRootPath.Text = fSetting.ROOTPATH;
                this.teDomain.Text = fSetting.DOMAIN;

                this.comboDefaultCRMActivityTypeOfTask.SelectedValue= fSetting.TASK_DEFAULTSATACTTYPE;
                this.comboDefaultCRMActivityTypeOfCalendar.SelectedValue = fSetting.CALENDAR_DEFAULTSATACTTYPE;


                // Splitting "A;B;" gives "A", "B" and an empty string. Lists A and B get task
                // selected, and a name with no matching control is skipped.
                string[] taskTypes = fSetting.TASKTYPES.Split(';');
                fSalesActivityTypes.MoveFirst();
                while(!fSalesActivityTypes.EOF)
                {
                    RCRadioButtonList rbl = this.FindControl(fSalesActivityTypes.SATAKTTIPKOD) as RCRadioButtonList;
                    if (Dorlevel.Core.RCCoreLib.Assigned(rbl))
                        rbl.Items.FindByValue(ACTIVITYTYPE_NONE_VALUE).Selected = true;

                    fSalesActivityTypes.MoveNext();
                }

                foreach (string i in taskTypes)
                {
                    RCRadioButtonList rbl = this.FindControl(i) as RCRadioButtonList;
                    if (Dorlevel.Core.RCCoreLib.Assigned(rbl))
                    {
                        rbl.Items.FindByValue(ACTIVITYTYPE_NONE_VALUE).Selected = false;
                        rbl.Items.FindByValue(ACTIVITYTYPE_TASK_VALUE).Selected = true;
                    }
                        
                }

                // Calendar codes are applied after task codes. Only the none item is cleared here,
                // and a task selection made above is not touched.
                string[] calendarTypes = fSetting.CALENDARTYPES.Split(';');
                foreach (string i in calendarTypes)
                {
                    RCRadioButtonList rbl = this.FindControl(i) as RCRadioButtonList;
                    if (Dorlevel.Core.RCCoreLib.Assigned(rbl))
                    {
                        rbl.Items.FindByValue(ACTIVITYTYPE_NONE_VALUE).Selected = false;
                        rbl.Items.FindByValue(ACTIVITYTYPE_CAL_VALUE).Selected = true;
                    }
                }

                // An item is checked exactly when its value is one of the split parts. Contains
                // compares whole strings, so "1" does not match a stored "10".
                string[] crmItems = fSetting.CRMITEMS.Split(';');
                foreach (System.Web.UI.WebControls.ListItem li in this.cbxlCRMtoEWSItems.Items)
                {
                    li.Selected = crmItems.Contains(li.Value);
                }
                string[] ewsItems = fSetting.EWSITEMS.Split(';');

                foreach (System.Web.UI.WebControls.ListItem li in this.cbxlEWStoCRMItems.Items)
                {
                    li.Selected =  ewsItems.Contains(li.Value);
                }
            }
        }

        /// <summary>
        /// Parses the log's DATA as XML with the resolver set to null, so external resources
        /// referenced by the data are not fetched. It expects a LogRecord element holding Info,
        /// with UserName, URL, Folder, StartDate and EndDate, and Logs, with Log entries. It builds
        /// label and value rows from Info, adds one full-width row per Log, appends the table to
        /// pnlSyncLog and shows rLog.
        /// </summary>
        private void ShowSyncLog(CRMSYNCLOGDAL log)
        {
            XmlDocument DATA = new XmlDocument();
            DATA.XmlResolver = null;
            DATA.LoadXml(log.DATA);


            HtmlTable t = new HtmlTable();
            t.CellSpacing = 3;
            t.CellPadding = 3;
            HtmlTableCell c = null;
            HtmlTableRow r = null;

            XmlNode node = DATA.SelectSingleNode("LogRecord/Info");

            XmlNode userName = node.SelectSingleNode("UserName");
            XmlNode URL = node.SelectSingleNode("URL");
            XmlNode folder = node.SelectSingleNode("Folder");
            XmlNode startTime = node.SelectSingleNode("StartDate");
            XmlNode endTime = node.SelectSingleNode("EndDate");

            r = new HtmlTableRow();
            t.Rows.Add(r);
            c = new HtmlTableCell();
            // Only the first row sets a width. Table cells in one column share its width, so the
            // other label cells line up with it.
            c.Width = "140px;";
            c.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
            r.Cells.Add(c);
            c.InnerText = UserNameTitle;
            c = new HtmlTableCell();
            r.Cells.Add(c);
            c.InnerText = userName.InnerText;

            r = new HtmlTableRow();
            t.Rows.Add(r);
            c = new HtmlTableCell();
            c.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
            r.Cells.Add(c);
            c.InnerText = URLTitle;
            c = new HtmlTableCell();
            r.Cells.Add(c);
            c.InnerText = URL.InnerText;

            r = new HtmlTableRow();
            t.Rows.Add(r);
            c = new HtmlTableCell();
            c.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
            r.Cells.Add(c);
            c.InnerText = FolderTitle;
            c = new HtmlTableCell();
            r.Cells.Add(c);
            c.InnerText = folder.InnerText;


            r = new HtmlTableRow();
            t.Rows.Add(r);
            c = new HtmlTableCell();
            c.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
            r.Cells.Add(c);
            c.InnerText = StartTimeTitle;
            c = new HtmlTableCell();
            r.Cells.Add(c);
            c.InnerText = startTime.InnerText;

            r = new HtmlTableRow();
            t.Rows.Add(r);
            c = new HtmlTableCell();
            c.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
            r.Cells.Add(c);
            c.InnerText = EndTimeTitle;
            c = new HtmlTableCell();
            r.Cells.Add(c);
            c.InnerText = endTime.InnerText;

            // SelectNodes returns an empty list when there are no Log elements, so only the five
            // info rows are shown.
            XmlNodeList logs = DATA.SelectNodes("LogRecord/Logs/Log");

            if (Dorlevel.Core.RCCoreLib.Assigned(logs))
            {
                foreach (XmlNode n in logs)
                {
                    r = new HtmlTableRow();
                    t.Rows.Add(r);
                    c = new HtmlTableCell();
                    // Spans both the label and value columns, so each log message fills the full
                    // table width.
                    c.ColSpan = 2;
                    r.Cells.Add(c);
                    c.InnerText = n.InnerText;   
                }
            }


            pnlSyncLog.Controls.Add(t);
            this.rLog.Visible = true;
        }

        /// <summary>
        /// Hides the log area. It is called when the user leaves the start view.
        /// </summary>
        private void HideLog()
        {
            this.rLog.Visible = false;
        }

        /// <summary>
        /// Runs one synchronization through the business layer. It passes the logon details, the
        /// password from tePasswordRequire after the same character shift used for stored
        /// passwords, and the deletion flag. The returned log record is rendered with ShowSyncLog.
        /// </summary>
        private void StartSync()
        {
            CRMSYNCLOGDAL dal = InvokeBll(Catalog.Catalogs.BLL.Core.CRM.CRM_SYNCHRONIZATION, "StartSynchronization", LogonDetail, Encrypte(tePasswordRequire.Text), cbxDeleteCRMItems.Checked) as CRMSYNCLOGDAL;
            ShowSyncLog(dal);
        }

        /// <summary>
        /// Adds 5 to each character code, so "abc" becomes "fgh" and an empty string stays empty.
        /// The char cast wraps modulo 65536, so Decrypte returns the original string for any input.
        /// </summary>
        private string Encrypte(string val)
        {
            string retVal = string.Empty;
            for (int i = 0; i < val.Length; i++)
            {
                retVal +=(char)( val[i] + 5);
            }
            return retVal;
        }

        /// <summary>
        /// Subtracts 5 from each character code, so "fgh" becomes "abc". This is the inverse of
        /// Encrypte, including for codes that wrapped past the char range.
        /// </summary>
        private string Decrypte(string val)
        {
            string retVal = string.Empty;
            for (int i = 0; i < val.Length; i++)
            {
                retVal += (char)(val[i] - 5);
            }
            return retVal;
        }

        #endregion HELPERS


        /// <summary>
        /// Handles a postback aimed at this control through IPostBackEventHandler. Only the exact
        /// argument "OKCLICK" starts a synchronization, and any other argument is ignored.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == "OKCLICK") StartSync();
        }
  
    }

}
