/*
 * Lists survey content records in a paged grid that allows deletion and takes its columns from the
 * UI object. Form load sets up deletion, paging and the cell-button handler. Activation binding
 * then sizes the grid, assigns its columns, binds it and moves the data source to its first
 * record. Clicking a cell button opens the "DPartContent" detail part, passing it the button's
 * command name.
 */
using System;
using System.Collections.Generic;

using RCLogs = Dorlevel.WEB.UI.LogManager;
using Dorlevel.Workflow.Core.UI;
using Dorlevel.WEB.Client;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Core.UI;

using Infragistics.WebUI.UltraWebGrid;

using Dorlevel.WEB.UI.Grid;
using Dorlevel.POPS.Core.CRM;
using System.Web.UI.WebControls;
using Dorlevel.PTSIntegration.Core.UI;


using Dorlevel.WEB.UI.Web;


using Dorlevel.WEB.UserControls.Common;

using Infragistics.WebUI.UltraWebTab;

using Dorlevel.Core.UI.NECOUserList;
using Dorlevel.WEB.UI.Web.Helper;
using Dorlevel.WEB.UI.Web.Toolbar;

using Dorlevel.WEB.UI.Wizard;


using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.Grid.GridCreator;
using Dorlevel.Core.UI.Grid;
using Dorlevel.WkService.Core.UI;

using System.Web.Profile;
using Dorlevel.UIService.Core.CRM;
using ASP;


  [BWFModuleAttribute(42)]
 [BWFProgramAttribute(62)]
    
    /// <summary>
    /// Anket For ID olarak gelen parametreye göre sorulari listeliyor.
    /// </summary>
    public partial class NUserControls_NPTemelSet_CRM_SurveyContentDefGrid : RCGridUserControl<SurveyContentDefGridUI, UICRMAnkIcerikPOPS>
    {
        protected LanguageBagExtender RcLangBagExt;

        /// <summary>
        /// Casts the current request's profile, so an InvalidCastException is thrown if the profile
        /// is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
        /// <summary>
        /// The application instance must likewise be the site's global_asax type, or the cast
        /// throws.
        /// </summary>
        protected global_asax ApplicationInstance { get { return (global_asax)Context.ApplicationInstance; } }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            Grid.AllowDelete = true;
            // The active data source pages its rows fifteen at a time.
            ActiveDataSource.PageSize = 15;
          
            // Routes every cell button click to GridClickCellButton, which opens the detail part.
            Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(GridClickCellButton);
 
        }
        protected override void DoDataBind()
        {
            base.DoDataBind();
  
        }
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            Grid.Width = Unit.Pixel(700);
            // Copies the column references into a new list, so changes to the grid's list leave
            // UIObject.GridColumns unchanged.
            Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
            Grid.DataBind();
            // Runs after binding so the data source starts on its first record.
            ActiveDataSource.Navigate(DBNavigation.First);

        }
        
        private void GridClickCellButton(object sender, CellEventArgs cellArgs, CommandEventArgs cmdArgs)
        {
            // Hands the clicked button's command name to the part manager as the argument for
            // activating "DPartContent".
            ActiveDPartManager.ActivateDPart("DPartContent", cmdArgs.CommandName);
        }

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
        }

    }
