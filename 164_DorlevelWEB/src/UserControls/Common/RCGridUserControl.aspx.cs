/*
 * At form load, this control builds a read-only, filterable, paged grid inside an UpdatePanel and
 * binds it to the control's active data source. A second data source of the same DM type, with
 * page size 0, is its export source. The grid's columns, default SQL filter and ascending sort
 * order are read from the generic UI object. Navigation on the active source is allowed only while
 * the control is visible. The grid is bound when the base class runs its activation data bind, so
 * DoFormLoad must have created it first.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;


namespace Dorlevel.WEB.UserControls.Common
{
    [Obsolete("You should use RCXGridUserControl control because of NGrid improvement")]
    public class RCGridUserControl<N, P> : RCDataSourceUserControl<N,P>
        where N : GridNECOUI<P>
        where P : NECOPOPS
    {
        /// <summary>
        /// Export source for the grid. It copies the active source's DMTypeName and takes that
        /// source's ID plus "Exp".
        /// </summary>
        private RCDataSource fSimpleWPDSExport;
        private UpdatePanel fUpdatePanel;
        

        private RCGrid fGrid;

        private void CreateGrid()
        {
            ActiveDataSource.PageSize = 10;
            // The handler sets the navigation result to Visible, so a hidden control blocks paging
            // on the shared data source.
            ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
            fUpdatePanel = new UpdatePanel();
            fUpdatePanel.ID = this.ID + "up";
            fSimpleWPDSExport = new RCDataSource();
            fSimpleWPDSExport.PageSize = 0;
            fSimpleWPDSExport.DMTypeName = ActiveDataSource.DMTypeName;
            fSimpleWPDSExport.ID = ActiveDataSource.ID + "Exp";

            fGrid = new RCGrid();            
            fGrid.UIObjectType = UIObject.GetType();            
            fGrid.ID = ID + "grid";
            fGrid.ServerAccessInTemplate = true;
            // The grid finds both sources by ID, so both IDs must be set before these lines.
            fGrid.DataSourceID = ActiveDataSource.ID;
            fGrid.ExportDatasourceID = fSimpleWPDSExport.ID;
            fGrid.Width = Unit.Percentage(100);
            fGrid.Height = Unit.Pixel(400);
            fGrid.AllowAdd = false;
            fGrid.AllowDelete = false;
            fGrid.AllowUpdate = false;
            fGrid.AllowFiltering = true;
            fGrid.AllowPaging = true;
            fGrid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
            fGrid.DefaultSQLFilter = UIObject.GridFilters;
            // With manual binding on, DoActivationDataBind calls DataBind on the grid.
            fGrid.ManualBinding = true;

            // GridOrderColumns may be unassigned. Otherwise each listed column becomes an
            // ascending sort item, in list order.
            if (UIObject.GridOrderColumns.Assigned())
                foreach (NECOPOP column in UIObject.GridOrderColumns)
                {
                    fGrid.AddSortItem(column.ColumnName, RCSortDirection.Ascending);
                }

            // The export source and the grid go into the same UpdatePanel container, so the grid's
            // ExportDatasourceID points to a sibling.
            fUpdatePanel.ContentTemplateContainer.Controls.Add(fSimpleWPDSExport);
            fUpdatePanel.ContentTemplateContainer.Controls.Add(fGrid);
            GetGridParentControl().Add(fUpdatePanel);
        }

        void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
        {
            eventArgs.Result = this.Visible;
        }


        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            CreateGrid();
        }

        protected override void DoActivationDataBind()
        {            
            base.DoActivationDataBind();
            // fGrid is null until CreateGrid has run from DoFormLoad.
            fGrid.DataBind();
        }

        /// <summary>
        /// Subclasses can override this to place the UpdatePanel in another container. By default
        /// it goes into this control's own Controls.
        /// </summary>
        protected virtual ControlCollection GetGridParentControl()
        {
            return Controls;
        }

        public RCGrid Grid { get { return fGrid; } }
        public UpdatePanel GridUpdatePanel { get { return fUpdatePanel; } }
    }
}
