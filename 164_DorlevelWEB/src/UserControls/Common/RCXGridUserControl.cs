/*
 * Builds a paged grid at runtime for the control's active data source and wraps it in an
 * UpdatePanel. The panel also holds a second, unpaged data source of the same data model type, and
 * goes into whatever collection GetGridParentControl returns. The grid is built when view state is
 * loaded, and DoFormLoad builds it only if it is still unassigned, so one instance exists per
 * request. Column-visibility handlers are kept in a field: those added before the grid exists are
 * attached when it is built, and later ones go straight to the grid. The active source may
 * navigate only while this control is visible.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.WEB.UserControls.Common
{
    public class RCXGridUserControl<N, P> : RCDataSourceUserControl<N, P> where N : GridNECOUI<P> where P : NECOPOPS
    {
        /// <summary>
        /// Export source with PageSize 0 and the active source's data model type; its ID is the
        /// active source ID plus "Exp".
        /// </summary>
        RCDataSource fSimpleWPDSExport;
        UpdatePanel fUpdatePanel;
        NDBGrid fGrid;
        /// <summary>
        /// Holds every column-visibility handler, so ones added before CreateGrid runs can still
        /// reach the grid.
        /// </summary>
        NGrid.OnColumnVisibleEvent fOnColumnVisible;

        private void CreateGrid()
        {
            // Ten rows per page for the visible grid; the export source keeps PageSize 0.
            ActiveDataSource.PageSize = 10;
            ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);

            fUpdatePanel = new UpdatePanel();
            // The panel and grid IDs come from this control's ID, so a rebuilt grid gets the same
            // ID on each postback and its view state and events can map back to it.
            fUpdatePanel.ID = ID + "up";

            fSimpleWPDSExport = new RCDataSource();
            fSimpleWPDSExport.PageSize = 0;
            fSimpleWPDSExport.DMTypeName = ActiveDataSource.DMTypeName;
            fSimpleWPDSExport.ID = ActiveDataSource.ID + "Exp";

            fGrid = new NDBGrid();
            fGrid.UIObject = UIObject;
            fGrid.ID = ID + "grid";
            fGrid.SourceRCDataSourceId = ActiveDataSource.ID;
            fGrid.Width = Unit.Percentage(100);
            fGrid.Height = Unit.Percentage(100);
            fGrid.AllowBrowse = true;
            fGrid.AllowEditing = false;
            fGrid.AllowExport = true;
            fGrid.AllowFiltering = true;
            fGrid.AllowInsert = false;
            fGrid.AllowSorting = true;
            fGrid.AllowPaging = true;
            fGrid.ShowNavigator = true;
            fGrid.ShowRenderSelector = false;
            // The grid gets its own list holding the UI object's grid column entries.
            fGrid.GridColumnsPOPs = new List<Core.UI.NECOPOP>(UIObject.GridColumns);
            fGrid.DefaultSQLFilter = UIObject.GridFilters;
            // Handlers subscribed before the grid existed are attached now.
            if (fOnColumnVisible != null)
                fGrid.OnColumnVisible += fOnColumnVisible;

            fUpdatePanel.ContentTemplateContainer.Controls.Add(fSimpleWPDSExport);
            fUpdatePanel.ContentTemplateContainer.Controls.Add(fGrid);

            // Derived classes can override GetGridParentControl to place the panel elsewhere; the
            // default is this control's own Controls.
            GetGridParentControl().Add(fUpdatePanel);

        }

        private void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
        {
            // A hidden control answers false, which blocks navigation of the active source.
            eventArgs.Result = Visible;
        }

        protected virtual ControlCollection GetGridParentControl()
        {
            return this.Controls;
        }

        [DorlevelCategory]
        public event NGrid.OnColumnVisibleEvent OnColumnVisible
        {
            // Handlers are always stored in the field and are attached to the grid only once it
            // exists.
            add { fOnColumnVisible += value; if (fGrid != null) fGrid.OnColumnVisible += value; }
            remove { fOnColumnVisible -= value; if (fGrid != null) fGrid.OnColumnVisible -= value; }
        }

        #region Events

        protected override void DoAfterInit(object sender, EventArgs e)
        {
            base.DoAfterInit(sender, e);
        }
        protected override void DoAfterLibraryFormLoad()
        {
            base.DoAfterLibraryFormLoad();
        }
        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            
            // The grid is rebuilt after the base restores view state, so it exists before
            // DoFormLoad checks fGrid.
            CreateGrid();
        }
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            
            // Skips the build when LoadViewState already built the grid, which avoids a second
            // panel and grid.
            if (RCCoreLib.NotAssigned(fGrid))
            {
                CreateGrid();
            }
        }
        #endregion

        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            // Needs fGrid to exist; DoFormLoad or LoadViewState must run first.
            fGrid.DataBind();
        }
 
        public NDBGrid Grid
        {
            get
            {
                return fGrid;
            }
        }

        public UpdatePanel GridUpdatePanel
        {
            get { return fUpdatePanel; }
        }

        public NGridView GridView
        {
            // Throws NullReferenceException if read before the grid is created.
            get { return fGrid.GridView; }
        }
    }
}
