/*
 * Code-behind for a grid user control that lists users' profiler trace records and opens a detail
 * part for a clicked row. On form creation it names the data module types of the data source. On
 * form load it sets up grid columns and filtering, moves to the first record and hooks the cell
 * button handler. Activation binding sorts by STARTTIME ascending and binds the grid. The cell
 * handler looks up the row's details by Guid and passes them to dpartViewTraceDetail, and the grid
 * is placed inside pnlTraceList.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;

using Dorlevel.Core;

using Dorlevel.DAL.Core.Common.RCP;

using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Common.RCP;

using Dorlevel.UIService.Core.Common.RCP;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;

using Dorlevel.WEB.UserControls.Common;


[DorlevelAdminCanUse]

[BWFCommonModule]
[BWFCommonProgram]

public class NUserControls_NPCommon_RCP_RCProfilerTraceList : RCXGridUserControl<RCPMasWithUserUI<RCPMasWithUserPOPS, UIRCPMasWithUserDAL>, RCPMasWithUserPOPS>, IDataFlow
{
    /// <summary>
    /// Casts the request's profile to DefaultProfile; a profile of any other type throws
    /// InvalidCastException.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private readonly LanguageResource _DGRP_DESCRIPTION = new LanguageResource(4019);

    public const string VIEW_TRACE_DETAIL = "ViewTraceDetail";

    protected LanguageBagExtender langbagext;
    protected HyperLink HyperLink1;
    protected Panel pnlTraceList;

    private void BindGrid()
    {
        Grid.DataBind();
    }

        /// <summary>
        /// Restores the grid's UI object and column list and sets a page size of 10 rows; On_Init
        /// calls it only on postback.
        /// </summary>
        private void PrepareGrid()
        {
            Grid.UIObject = UIObject;
            Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(UIObject.GridColumns);

            ActiveDataSource.PageSize = 10;
        }


    protected void Page_Load(object sender, EventArgs e)
    {

    }


    #region Form Operations

    protected override void DoFormLoad(object sender, EventArgs e)
    {

        base.DoFormLoad(sender, e);

        // Set first load grid filter values
        Grid.Width = Unit.Percentage(100);

        Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(UIObject.GridColumns);
        Grid.AllowFiltering = true;



        // Positions the data source on its first record.
        ActiveDataSource.Navigate(DBNavigation.First);
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;

        // Attaches the handler that opens the trace detail for a clicked row.
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {

        // The cell button's command name carries the record's Guid; text not in Guid format makes
        // this constructor throw FormatException.
        Guid FichNo = new Guid(e.CommandName);

        string Description = UIObject.GetDescription(FichNo);
        string UserNameSurname = UIObject.GetUserNameSurname(FichNo);
        DateTime StartTime = UIObject.GetStartTime(FichNo);
        // Kept as object so the check below can replace it with a placeholder string.
        object StopTime = UIObject.GetStopTime(FichNo);

        // 1753-01-01 is the smallest SQL Server datetime value. When the stop time equals that
        // date, whatever the current culture, a placeholder text is shown instead.
        if ((StopTime is DateTime && (DateTime)StopTime == new DateTime(1753, 1, 1)) || StopTime.ToString().Equals("1/1/1753 12:00:00 AM"))
            StopTime = "0/0/0000 00:00:00";


        // USERREF takes the same Guid as FichNo.
        Guid USERREF = FichNo;
        byte USERPROFILERTIME = UIObject.GetStatus(FichNo);


        // The values go to the detail part as one array in this order, ending with the name of
        // this list part.
        object[] FilterVales = new object[]
        {
                Description,
                UserNameSurname,
                StartTime,
                StopTime,
                USERREF,
                USERPROFILERTIME,
                "dpartProfilerTraceList"

        };

        ActiveDPartManager.ActivateDPart("dpartViewTraceDetail", FilterVales);

    }


        protected override void DoActivationDataBind()
        {
            // The sort is reset to STARTTIME ascending on every activation before binding, so the
            // earliest traces show first.
            ActiveDataSource.Orders = new SQLColumnSort[]
                                                      {
                                                          new SQLColumnSort("STARTTIME") { SortType = SQLSortType.Ascending }
                                                      };
            BindGrid();
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {

            base.DoFormCreate(sender, e);
            // Reads and the IUD operations use two different data module types, both given by
            // assembly-qualified name in RCBusiness.
            ActiveDataSource.DMTypeName = @"Dorlevel.DM.Core.RCP.UIRCPMasWithUserDM, RCBusiness";

            ActiveDataSource.IUDDMTypeName = @"Dorlevel.DM.Core.RCP.RCPMasWithUserDM, RCBusiness";
        }

    #endregion
        protected void On_Init(object sender, EventArgs e)
        {
            // On a first load nothing is prepared here; DoFormLoad sets the columns then.
            if (IsPostBack)
                PrepareGrid();
        }


        protected override ControlCollection GetGridParentControl()
        {
            // The base class places the grid among pnlTraceList's child controls.
            return pnlTraceList.Controls;
        }

        public List<PFVData> GetDPartFlowList()
        {
            // Returns a two-level flow: one top entry, then a parent entry with two children, each
            // labelled by a language resource id.
            var result = new List<PFVData>();
            result.Add(new PFVData(new LanguageResource(3970)));
            var parentPFV = new PFVData(new LanguageResource(3971));
            result.Add(parentPFV);
            parentPFV.Childs.Add(new PFVData(new LanguageResource(3972)));
            parentPFV.Childs.Add(new PFVData(new LanguageResource(3973)));
            return result;
        }
    }
