/*
 * Shows a web screen that monitors the records of one profiler trace, identified by a Guid, in a
 * paged grid that a timer refreshes through an update panel. Another part hands over the trace
 * description, starter, times, Guid, status byte and origin part name through
 * IDataProcess.SetData, which keeps the Guid, status and origin in ViewState so they survive
 * postbacks. On activation, DoActivationDataBind filters the grid to that Guid, sorts newest
 * first, sets the buttons from the origin and status, and loads the service, item, machine and
 * user constraints into check box lists. The Start, Stop, Pause, Resume and Refresh buttons change
 * a ViewState screen state and switch the timer and each other's Enabled flags. Start and Stop
 * also call the trace service proxy.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Common.RCP;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UserControls.Common;
using System.Data.SqlClient;
using Dorlevel.POPS.Common.RCP;
using System.Drawing;
using Dorlevel.Diagnostics;
using Dorlevel.Proxy.RCP;
using Dorlevel.Core.Serialization;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI;
using static Dorlevel.Core.RCCoreLib;

/// <summary>
/// Profiler trace izleme ekranı
/// </summary>
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
[Dorlevel.WEB.UI.DorlevelAdminCanUseAttribute()]
public partial class NUserControls_NPCommon_RCP_RCProfilerMonitor : RCXGridUserControl<RCPMonitorUI, RCPMonitorPOPS>, IDataProcess, IDataFlow
{
    /// <summary>
    /// Resource ids for the captions of labels, panels, the grid group and buttons;
    /// DoAddManualLanguageResource attaches each one to its control.
    /// </summary>
    private readonly LanguageResource LBL_TRACE_DESCRIPTION = new LanguageResource(3932);
    private readonly LanguageResource LBL_TRACE_STARTER = new LanguageResource(3931);
    private readonly LanguageResource LBL_STARTTIME = new LanguageResource(3933);
    private readonly LanguageResource LBL_STOPTIME = new LanguageResource(3934);
    private readonly LanguageResource LBL_REFRESHFREQ = new LanguageResource(3937);
    private readonly LanguageResource LBL_PAGESIZE = new LanguageResource(3938);
    private readonly LanguageResource BTN_APPLY = new LanguageResource(3820);
    private readonly LanguageResource LBL_SERVICES = new LanguageResource(3925);
    private readonly LanguageResource LBL_ITEMS = new LanguageResource(3926);
    private readonly LanguageResource LBL_MACHINES = new LanguageResource(3927);
    private readonly LanguageResource LBL_USERS = new LanguageResource(3737);
    private readonly LanguageResource WEBPNL_TRACE_INFO = new LanguageResource(1983);
    private readonly LanguageResource WEBPNL_TRACE_MONITOR_SETTINGS = new LanguageResource(3936);
    private readonly LanguageResource WEBPNL_TRACE_CONSTRAINTS = new LanguageResource(3924);
    private readonly LanguageResource DGRP_TRACE_MONITOR = new LanguageResource(3935);
    private readonly LanguageResource BTN_BACK = new LanguageResource(2717);
    private readonly LanguageResource BTN_START = new LanguageResource(3989);
    private readonly LanguageResource BTN_STOP = new LanguageResource(3988);
    private readonly LanguageResource BTN_PAUSE = new LanguageResource(3990);
    private readonly LanguageResource BTN_RESUME = new LanguageResource(2720);
    private readonly LanguageResource BTN_REFRESH = new LanguageResource(2384);
    private readonly LanguageResource MNTR_CAPTION = new LanguageResource(3922);

    /// <summary>
    /// Ekranin olabilecegi durumlarin tanimlandigi property
    /// </summary>
    private ScreenState State
    {
        // The state is kept in ViewState across postbacks and read back by parsing its text
        // case-insensitively; before any button has set it, the getter returns ScreenState.None.
        get { return RCCoreLib.Assigned(ViewState["State"]) ? (ScreenState)Enum.Parse(typeof(ScreenState), ViewState["State"].ToString(), true) : ScreenState.None; }
        set { ViewState["State"] = value; }
    }

    /// <summary>
    /// Trace'in id'si
    /// </summary>
    private Guid MasID
    {
        // Stored by SetData; it stays Guid.Empty until then, and CreateTraceConstraints treats
        // that value as having no trace to load.
        get { return RCCoreLib.Assigned(ViewState["MasID"]) ? new Guid(ViewState["MasID"].ToString()) : Guid.Empty; }
        set { ViewState["MasID"] = value; }
    }
    
    /// <summary>
    /// Trace'in durumu
    /// </summary>
    private byte StatusAsByte
    {
        // The status byte from SetData is compared with MasterTraceStatus values to decide whether
        // the refresh timer may run; it reads as 0 when unset.
        get { return RCCoreLib.Assigned(ViewState["Status"]) ? Convert.ToByte(ViewState["Status"]) : (byte)0; }
        set { ViewState["Status"] = value; }
    }

    /// <summary>
    /// Hangi part'tan ekranin gelindigi
    /// </summary>
    private string FromDpart
    {
        // The origin part name has two uses: it picks the button setup in DoActivationDataBind,
        // and it is the target of the Back button. It reads as an empty string when unset.
        get { return RCCoreLib.Assigned(ViewState["Dpart"]) ? Convert.ToString(ViewState["Dpart"]) : string.Empty; }
        set { ViewState["Dpart"] = value; }
    }
    
    /// <summary>
    /// Grid'i yeniden bind eder.
    /// </summary>
    private void BindGrid()
    {
        // Called last in DoActivationDataBind, after the filter, sort and constraint lists are in
        // place.
        Grid.DataBind();
    }
    /// <summary>
    /// Trace kisitlama nesnesi olusturan fonksiyon
    /// </summary>
    /// <returns>Trace kisitlama nesnesini geri verir.</returns>
    private TraceConstraints CreateTraceConstraints()
    {
        // The method stays null when MasID is empty, so the caller skips the constraint lists.
        TraceConstraints constraints = null;
       
        if(MasID != Guid.Empty)
        {
            TblRCPConsTraDAL resultTraceConsDAL = UIObject.GetConsTraDAL(MasID);
            // This cast throws InvalidCastException if GetConsUserTraDAL returns any other DAL
            // type.
            RCPConsUserTraWithUserDAL resultUserDAL = (RCPConsUserTraWithUserDAL)UIObject.GetConsUserTraDAL(MasID);

            constraints = new TraceConstraints();
            ServiceType tempService = ServiceType.None;
            TraceItem tempItem = 0;
            List<string> tempMachines = new List<string>();
            List<string> tempUsers = new List<string>();
       
            // Each constraint row holds a type id and a text value. Service and item values are
            // parsed case-insensitively and OR-combined into one flag value: for example, two
            // service rows parsing to 1 and 4 give Services = 5. Machine values are added to the
            // list in row order, duplicates included.
            while (resultTraceConsDAL.MoveNext())
            {
                if(resultTraceConsDAL.ConsId == (byte)TraceConstraintType.Service)
                {
                    tempService |= (ServiceType)Enum.Parse(typeof(ServiceType), resultTraceConsDAL.ConsValue, true);
                }
                else if(resultTraceConsDAL.ConsId == (byte)TraceConstraintType.TraceItem)
                {
                    tempItem |= (TraceItem)Enum.Parse(typeof(TraceItem), resultTraceConsDAL.ConsValue, true);
                }
                else if (resultTraceConsDAL.ConsId == (byte)TraceConstraintType.Machine)
                {
                    tempMachines.Add(resultTraceConsDAL.ConsValue);
                }
            }
            constraints.Services = tempService;
            constraints.Items = tempItem;
            constraints.MachineList = tempMachines;
            
            // User rows that are empty or have UserId -1 are skipped; the rest contribute their
            // display name.
            while(resultUserDAL.MoveNext())
            {
                if (!resultUserDAL.IsEmpty && !resultUserDAL.UserId.Equals(-1))
                    tempUsers.Add(resultUserDAL.NameSurname);
            }

            // Unlike services, items and machines, the user list is filled here directly, and its
            // label and list become visible only when at least one user was found.
            if (tempUsers.Count != 0)
            {
                lblUsers.Visible = true;
                valUsers.Visible = true;

                // The list is cleared first so that repeated activations do not add the same names
                // again.
                valUsers.Items.Clear();

                if (State != ScreenState.None || State != ScreenState.Stopped || State != ScreenState.Defrozen
                        || State != ScreenState.Frozen )
                {
                    foreach (string item in tempUsers)
                    {
                        valUsers.Items.Add(new ListItem(item.ToString()));
                    }

                    // Every listed user is shown as checked, because the list displays the stored
                    // constraints rather than taking a choice.
                    foreach (var item in valUsers.Items)
                    {
                        (item as ListItem).Selected = true;
                    }
                }
            }

        }
        return constraints;
    }

    /// <summary>
    /// Service kisitlamaları ekranda görüntülemek için ayarlanır.
    /// </summary>
    /// <param name="constraints">Service kisitlamalari</param>
    private void SetServiceConstraints(TraceConstraints constraints)
    {
        // The combined flag value is turned back into a list of single ServiceType values; nothing
        // is shown or cleared when that list is empty.
        List<ServiceType> serviceType = constraints.Int32ToServiceTypes((Int32)constraints.Services);

        if (serviceType.Count != 0)
        {
            lblServices.Visible = true;
            valServices.Visible = true;

            valServices.Items.Clear();

            if (State != ScreenState.None || State != ScreenState.Stopped || State != ScreenState.Defrozen
                    || State != ScreenState.Frozen )
            {
                foreach (ServiceType item in serviceType)
                {
                    valServices.Items.Add(new ListItem(item.ToString()));
                }

                foreach (var item in valServices.Items)
                {
                    (item as ListItem).Selected = true;
                }
            }

        }
    }
    /// <summary>
    /// Item kisitlamaları ekranda görüntülemek için ayarlanır.
    /// </summary>
    /// <param name="constraints">Item kisitlamalari</param>
    private void SetItemConstraints(TraceConstraints constraints)
    {
        // Unlike services, the item list is cleared even when no items were found, while its label
        // and list are made visible only when some exist.
        List<TraceItem> traceTypes = constraints.Int32ToTraceTypes((Int32)constraints.Items);

        if (traceTypes.Count != 0)
        {
            lblItems.Visible = true;
            valItems.Visible = true;
        }

        valItems.Items.Clear();

        if (State != ScreenState.None || State != ScreenState.Stopped || State != ScreenState.Defrozen
                || State != ScreenState.Frozen )
        {
            foreach (TraceItem item in traceTypes)
            {
                valItems.Items.Add(new ListItem(item.ToString()));
            }

            foreach (var item in valItems.Items)
            {
                (item as ListItem).Selected = true;
            }
        }
    }
    /// <summary>
    /// Machine kisitlamaları ekranda görüntülemek için ayarlanır.
    /// </summary>
    /// <param name="constraints">Machine kisitlamalari</param>
    private void SetMachineConstraints(TraceConstraints constraints)
    {
        // The machine list is taken as built by CreateTraceConstraints, with row order and
        // duplicates kept.
        List<string> machines = constraints.MachineList;

        if (machines.Count != 0)
        {
            lblMachines.Visible = true;
            valMachines.Visible = true;
        }

        // As with items, the list is cleared whether or not machines were found.
        valMachines.Items.Clear();

        if (State != ScreenState.None || State != ScreenState.Stopped || State != ScreenState.Defrozen
                || State != ScreenState.Frozen)
        {
            foreach (string item in machines)
            {
                valMachines.Items.Add(new ListItem(item.ToString()));
            }

            foreach (var item in valMachines.Items)
            {
                (item as ListItem).Selected = true;
            }
        }
    }
    /// <summary>
    /// Ekranda gözüken kayıtları yeniler.
    /// </summary>
    private void RefreshScreen()
    {
        // Moves the data source back to its first page. With the descending TIMESTAMP sort set on
        // activation, this shows the newest records.
        ActiveDataSource.Navigate(DBNavigation.First);
    }
    
    /// <summary>
    /// Sayfa load olurken yapilmasi gereken seyler
    /// </summary>
    /// <param name="e">OnInit method'unun parametresi</param>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }    
    
    /// <summary>
    /// Eklenen manuel DorlevelResource'lari ingilizce-Tr dil olarak eklemek icin. 
    /// </summary>
    /// <param name="sender">DoAddManualLanguageResource method'unun parametresi</param>
    /// <param name="e">DoAddManualLanguageResource method'unun parametresi</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base call runs first, and then each control property is bound to its resource. The
        // grid group caption goes through AddControlPropRes on its GroupCaption property.
        base.DoAddManualLanguageResource(sender, e);

        langbagext.AddObjectPropRes(lblTraceDescription, LBL_TRACE_DESCRIPTION, "Text");
        langbagext.AddObjectPropRes(lblTraceStarter, LBL_TRACE_STARTER, "Text");
        langbagext.AddObjectPropRes(lblStartTime, LBL_STARTTIME, "Text");
        langbagext.AddObjectPropRes(lblStopTime, LBL_STOPTIME, "Text");
        langbagext.AddObjectPropRes(lblRefreshFreq, LBL_REFRESHFREQ, "Text");
        langbagext.AddObjectPropRes(lblPageSize, LBL_PAGESIZE, "Text");
        langbagext.AddObjectPropRes(btnApply, BTN_APPLY, "Text");
        langbagext.AddObjectPropRes(lblServices, LBL_SERVICES, "Text");
        langbagext.AddObjectPropRes(lblItems, LBL_ITEMS, "Text");
        langbagext.AddObjectPropRes(lblMachines, LBL_MACHINES, "Text");
        langbagext.AddObjectPropRes(lblUsers, LBL_USERS, "Text");
        langbagext.AddObjectPropRes(webPnlTraceInfo.Header, WEBPNL_TRACE_INFO, "Text");
        langbagext.AddObjectPropRes(webPnlTraceMonitorSettings.Header, WEBPNL_TRACE_MONITOR_SETTINGS, "Text");
        langbagext.AddObjectPropRes(webPnlTraceConstraints.Header, WEBPNL_TRACE_CONSTRAINTS, "Text");
        langbagext.AddControlPropRes(dgrpTraceMonitor, DGRP_TRACE_MONITOR, "GroupCaption");
        langbagext.AddObjectPropRes(StartBtn, BTN_START, "Text");
        langbagext.AddObjectPropRes(StopBtn, BTN_STOP, "Text");
        langbagext.AddObjectPropRes(PauseBtn, BTN_PAUSE, "Text");
        langbagext.AddObjectPropRes(ResumeBtn, BTN_RESUME, "Text");
        langbagext.AddObjectPropRes(RefreshScreenBtn, BTN_REFRESH, "Text");
    }

    /// <summary>
    /// Grid'e bind edilen alanlarin parent control'unu elde etmek icin. 
    /// </summary>
    /// <returns>binding'in oldugu controls</returns>
    protected override ControlCollection GetGridParentControl()
    {
        // Grid-bound fields are looked up inside the update panel's content, which is the part
        // that the timer re-renders.
        return UpPnlGrid.ContentTemplateContainer.Controls;
    }
    
    /// <summary>
    /// FormCreate oldugunda cagrilan method, ekran ilk yuklendigindeki olaylari tutan method
    /// </summary>
    /// <param name="sender">DoFormCreate method'unun parametresi</param>
    /// <param name="e">DoFormCreate method'unun parametresi</param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // ListItems are created with text only, so each Value equals its text, and
        // btnApply_OnClick can parse SelectedValue as an int.
        comboPageSize.Items.Add(new ListItem("15"));
        comboPageSize.Items.Add(new ListItem("31"));
        comboPageSize.Items.Add(new ListItem("200"));
        comboPageSize.Items.Add(new ListItem("300"));
        comboPageSize.Items.Add(new ListItem("400"));

        // Adds 116 entries, from 5 to 120 seconds, which btnApply_OnClick multiplies by 1000 to
        // get the timer interval in milliseconds.
        for (int i = 5; i <=120;i++)
        {
            comboRefreshFreq.Items.Add(new ListItem(i.ToString()));
        }

        // Both properties take assembly-qualified type names in "type, assembly" form; the second
        // is assigned to IUDDMTypeName.
        ActiveDataSource.DMTypeName = "Dorlevel.DM.Core.RCP.UIRCPMonitorDM, RCBusiness";
        ActiveDataSource.IUDDMTypeName = "Dorlevel.DM.Core.RCP.RCPMonitorDM, RCBusiness";
    }

    /// <summary>
    /// Form load olurken cagrilans method
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extende event descriptor'si</param>
    /// <remarks>Default olarak ekranda gösterilecek kayıt miktarı, bilgilerin grid'e bind edilmesi vs bu method içerisinde tanımlanır.</remarks>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        Grid.Width = Unit.Percentage(100);
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
        // The starting page size of 10 is not one of the combo choices; it applies until Apply
        // sets a chosen size.
        ActiveDataSource.PageSize = 10;
        Grid.AllowFiltering = true;
        Grid.AllowExport = true;
        Grid.AllowPaging = true;
        Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
        ActiveDataSource.Navigate(DBNavigation.First);
        // After an update, the data source refreshes the current record instead of moving
        // elsewhere.
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
    }
    
    /// <summary>
    /// Columns not matched here keep their default width; names are compared by exact,
    /// case-sensitive equality.
    /// </summary>
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (!RCCoreLib.Assigned(args))
            return;

        if (args.DataFieldName.Equals("TRACEDATA"))
            args.Width = new Unit(500, UnitType.Point);
        else if (args.DataFieldName.Equals("TRACESTATUSASSTRING"))
            args.Width = new Unit(50, UnitType.Point);
        else if (args.DataFieldName.Equals("TIMESTAMP"))
            args.Width = new Unit(110, UnitType.Point);
        else if (args.DataFieldName.Equals("TRACEENUMVALUEASSTRING"))
            args.Width = new Unit(300, UnitType.Point);
    }

    /// <summary>
    /// DataSource ın aktivasyonu sırasında yapılacak işlemler [Aktivasyon = Ekranın açılması son aktivate edilmesi)
    /// Tipik olarak DataSource a From ın Label larının Caption larının olması(TextResource larla) gerçekleştirilir.
    /// </summary>
    /// <remarks>Default olarak, var olan kayıtları gösterir.</remarks>
    protected override void DoActivationDataBind()
    {
        if (!RCCoreLib.Assigned(MasID))
            return;

        // Only rows whose MASID equals the trace's Guid are shown.
        ActiveDataSource.Filters = new SQLCondition("MASID", SQLOperator.Equal, MasID);

        ActiveDataSource.Orders = new SQLColumnSort[] { new SQLColumnSort("TIMESTAMP") { SortType = SQLSortType.Descending } };
        ActiveDataSource.Navigate(DBNavigation.First);

        // Coming from the add-trace part means the trace has just started, so the timer runs and
        // only Stop is enabled. From the trace list, a Completed trace gets only Start, and any
        // other status behaves like a running one. Any other origin leaves the timer and buttons
        // unchanged.
        if(FromDpart.Equals("dpartAddNewTrace"))
        {
            GridTimer.Enabled = true;
            StartBtn.Enabled = false;
            StopBtn.Enabled = true;
        }
        else if(FromDpart.Equals("dpartProfilerTraceList"))
        {
            if(StatusAsByte == (byte)MasterTraceStatus.Completed)
            {
                GridTimer.Enabled = false;
                StopBtn.Enabled = false;
                StartBtn.Enabled = true;
            }
            else
            {
                GridTimer.Enabled = true;
                StartBtn.Enabled = false;
                StopBtn.Enabled = true;
            }
        }
        
        // The constraint lists are filled only when a trace Guid is set, because the method
        // returns null otherwise.
        TraceConstraints constraints = CreateTraceConstraints();
        if(RCCoreLib.Assigned(constraints))
        {
            SetServiceConstraints(constraints);
            SetItemConstraints(constraints);
            SetMachineConstraints(constraints);
        }
        
         BindGrid();
    }


    /// <summary>
    /// Grid Timer belli bir zaman sonunda update eden panel
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    protected void GridTimer_Tick(object sender, EventArgs e)
    {
        // Each tick asks the update panel to re-render, which reloads the grid without a full page
        // postback.
        UpPnlGrid.Update();
    }

    /// <summary>
    /// Bu ekrandan önce gelinen part'a geri gitmek
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the part name given in SetData, for example "dpartProfilerTraceList".
        ActiveDPartManager.ActivateDPart(FromDpart);
    }

    /// <summary>
    /// Gride gösterilecek kayıt sayısını ve panelin refresh edilme hızını belirlemek
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    protected void btnApply_OnClick(object sender, EventArgs e)
    {
        // The page size always applies. The refresh rate applies only while the trace is
        // NotCompleted, and for any other status the timer is turned off.
        ActiveDataSource.PageSize = int.Parse(comboPageSize.SelectedValue);
        if (StatusAsByte == (byte)MasterTraceStatus.NotCompleted)
        {
            // Converts seconds to milliseconds for the timer interval, for example 30 becomes
            // 30000.
            GridTimer.Interval = int.Parse(comboRefreshFreq.SelectedValue) * 1000;
        }
        else
            GridTimer.Enabled = false;         
    }


    /// <summary>
    /// Trace'i yeniden baslatir.
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    public void btnStart_Click(object sender, EventArgs e)
    {
        State = ScreenState.Started;

        Guid id;      
        object[] executeParams;
        String serial;
        using (TraceCenterFactory proxy = TraceCenterFactory.CreateInstance())
        {
            // The service answers with a serialized object array. Element 0 is a Guid in text
            // form, element 1 is a bool error flag, and element 2 is the error message.
            serial = proxy.Channel.ReStartTrace(LogonDetail, MasID);
        }
        
        executeParams = (Object[])RCSerialization.DeSerializeObject(null, serial);
        id = new Guid(executeParams[0].ToString());

        if ((bool)executeParams[1])
        {
            String messageError = "";
            messageError = ((String)executeParams[2]).ToString();
            // The message is escaped for a single-quoted JavaScript string. Backslashes are
            // replaced first so that the ones added by the later replacements are not doubled, and
            // '<' becomes \x3c so the text cannot close the script block.
            messageError = messageError.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r")
                .Replace("\n", "\\n").Replace("<", "\\x3c");

            ScriptManager.RegisterStartupScript(pnl, typeof(Panel), "warning", "alert('" + messageError + "');", true);
            // On error, the controls return to the stopped layout with only Start enabled,
            // although State has already been set to Started above.
            GridTimer.Enabled = false;
            StopBtn.Enabled = false;
            StartBtn.Enabled = true;
            PauseBtn.Enabled = false;
            ResumeBtn.Enabled = false;
            RefreshScreenBtn.Enabled = false;
        }
        else
        {
            if(!(bool)executeParams[1])
            {
                // On success the timer runs and Stop and Pause are enabled; manual refresh stays
                // off while the grid refreshes itself.
                GridTimer.Enabled = true;
                StopBtn.Enabled = true;
                StartBtn.Enabled = false;
                PauseBtn.Enabled = true;
                ResumeBtn.Enabled = false;
                RefreshScreenBtn.Enabled = false;
            }
        }
    }
    /// <summary>
    /// Trace toplanmasını durdurur
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    public void btnStop_Click(object sender, EventArgs e)
    {
        State = ScreenState.Stopped;

        using (TraceCenterFactory proxy = TraceCenterFactory.CreateInstance())
        {
            // The proxy is disposed by the using block once the stop call returns.
            proxy.Channel.StopTrace(LogonDetail, MasID);
        }
        
        // After stopping, only Start stays enabled, and the timer no longer refreshes the grid.
        GridTimer.Enabled = false;
        StartBtn.Enabled = true;
        StopBtn.Enabled = false;
        PauseBtn.Enabled = false;
        ResumeBtn.Enabled = false;
        RefreshScreenBtn.Enabled = false;
    }
    /// <summary>
    /// Ekranı dondurur.
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    public void PauseBtn_Click(object sender, EventArgs e)
    {
        State = ScreenState.Frozen;

        // Freezing stops only the timer, not the trace, so Stop stays available and records can
        // still be loaded by hand with Refresh.
        GridTimer.Enabled = false;
        PauseBtn.Enabled = false;
        ResumeBtn.Enabled = true;
        StartBtn.Enabled = false;
        StopBtn.Enabled = true;
        RefreshScreenBtn.Enabled = true;
    }
    /// <summary>
    /// Ekrandaki dondurmayi kaldirir.
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    public void ResumeBtn_Click(object sender, EventArgs e)
    {
        State = ScreenState.Defrozen;

        // Resuming turns the timer back on, so manual refresh is disabled again.
        GridTimer.Enabled = true;
        ResumeBtn.Enabled = false;
        PauseBtn.Enabled = true;
        StartBtn.Enabled = false;
        StopBtn.Enabled = true;
        RefreshScreenBtn.Enabled = false;
    }
    /// <summary>
    /// Ekrandaki kayıtlari manuel olarak yeniler.
    /// </summary>
    /// <param name="sender">Extended event descriptor'si</param>
    /// <param name="e">Extended event descriptor'si</param>
    public void RefreshScreenBtn_Click(object sender, EventArgs e)
    {
        // The button does something only in the Frozen state. After one refresh it disables itself
        // and stays disabled until the screen is paused again, which needs Resume first.
        if (State == ScreenState.Frozen)
        {
            RefreshScreen();

            GridTimer.Enabled = false;
            RefreshScreenBtn.Enabled = false;
            PauseBtn.Enabled = false;
            StartBtn.Enabled = false;
            StopBtn.Enabled = true;
            ResumeBtn.Enabled = true;
        }
    }

    #region IDataProcess Members
    /// <summary>
    /// Şu ekrandan bu ekrana veri aktarmak için
    /// </summary>
    /// <param name="partData">Parameter Array</param>
    void IDataProcess.SetData(params object[] partData)
    {
        // Each Assert call receives the condition for the invalid case together with its message.
        // The array must be valid and hold at least seven elements; element 1, the starter, is not
        // checked.
        Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));

        Assert(partData[0].ToString() == string.Empty, TextResource.CantBeNull("Trace Description"));
        valTraceDescription.Text = partData[0].ToString();
        valTraceStarter.Text = partData[1].ToString();

        Assert(partData[2].ToString() == string.Empty, TextResource.CantBeNull("Start Time"));
        valStartTime.Text = partData[2].ToString();

        Assert(partData[3].ToString() == string.Empty, TextResource.CantBeNull("Stop Time"));
        valStopTime.Text = partData[3].ToString();

        // The check parses the text of the element as a Guid, but the assignment below unboxes it,
        // so the element must be a boxed Guid itself.
        Assert(new Guid(partData[4].ToString()) == Guid.Empty, TextResource.CantBeNull("Mas Id"));
        MasID = (Guid)partData[4];

        Assert(partData[5].ToString() == string.Empty, TextResource.CantBeNull("Trace Status"));
        // This unboxing cast needs a boxed byte; a boxed int or any other type throws
        // InvalidCastException.
        StatusAsByte = (byte)partData[5];

        Assert(partData[6].ToString() == string.Empty, TextResource.CantBeNull("Dpart"));
        // The origin part name is later compared with "dpartAddNewTrace" and
        // "dpartProfilerTraceList" and used by the Back button.
        FromDpart = (String)partData[6];
    }

    #endregion

    #region Copy PartData Methodtds
    /// <summary>
    /// Bir partTab dan diğerine PartData kopyalama fonksiyonu 
    /// </summary>
    /// <returns>Source TabId, Destination TabId nin karşılığı olan PartId, Destinattion TabId</returns>
    public List<PFVData> GetDPartFlowList()
    {
        // Builds two flow groups from language resources: the first has three child entries and
        // the second has two.
        List<PFVData> returnList = new List<PFVData>();

        PFVData Part = new PFVData(new LanguageResource(3981));
        Part.Childs.Add(new PFVData(new LanguageResource(3982)));
        Part.Childs.Add(new PFVData(new LanguageResource(3983)));
        Part.Childs.Add(new PFVData(new LanguageResource(3984)));

        returnList.Add(Part);

        PFVData cpart = new PFVData(new LanguageResource(3985));
        cpart.Childs.Add(new PFVData(new LanguageResource(3986)));
        cpart.Childs.Add(new PFVData(new LanguageResource(3987)));

        returnList.Add(cpart);
        return returnList;
    }

    #endregion    

}
