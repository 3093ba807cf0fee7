/*
 * Unbound Infragistics grid built on RCGridBase. It makes the base traversal events and methods
 * public and exposes the inner UltraWebGrid. It also adjusts sorting, filtering, export and
 * load-on-demand settings, and turns several base option hooks into no-ops.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebGrid;

namespace Dorlevel.WEB.UI.Grid
{
    [Serializable()]
    [System.Web.UI.ToolboxData("<{0}:RCStrGrid runat=server></{0}:RCStrGrid>")]
    [RCDesc(0, "Dorlevel unbound datagrid")]
    [DesignTimeVisible(true)]
    public sealed class RCStrGrid : RCGridBase
    {
        #region records traversal 
        /// <summary>
        /// Redeclared with new so the event is public here, while subscriptions are still stored on
        /// the base event that base traversal code raises.
        /// </summary>
        public new event TraverseRowsHandler OnTraverseRows
        {
            add
            {
                base.OnTraverseRows += value;
            }
            remove
            {
                base.OnTraverseRows -= value;
            }
        }

        public new event TraverseRowsByRefHandler OnTraverseRowsByRef
        {
            add
            {
                base.OnTraverseRowsByRef += value;
            }
            remove
            {
                base.OnTraverseRowsByRef -= value;
            }
        }

        /// <summary>
        /// Public wrappers over the base traversal methods; they pass the carried data and rows
        /// through unchanged.
        /// </summary>
        public new void DoTraverseRows(object DatatoCarry, RowsCollection rows)
        {
            base.DoTraverseRows(DatatoCarry, rows);
        }

        public new void DoTraverseRowByRef(ref object DatatoCarry, RowsCollection rows)
        {
            base.DoTraverseRowByRef(ref DatatoCarry, rows);
        }
        #endregion

        #region UI: Properties

        /// <summary>
        /// Hidden from the designer's property grid; gives callers direct access to the underlying
        /// UltraWebGrid held in fRCGrid.
        /// </summary>
        [Browsable(false)]
        public Infragistics.WebUI.UltraWebGrid.UltraWebGrid Grid
        {
            get { return fRCGrid; }
        }

        #endregion

        #region UI: Private functions

        protected override void InitializeSortOptions()
        {
            base.InitializeSortOptions();

            // When sorting is allowed, rows are sorted in the browser instead of on the server.
            if (AllowSort())
            {
                fRCGrid.DisplayLayout.AllowSortingDefault = AllowSorting.OnClient;
            }
        }

        protected override void InitializeFilterOptions()
        {
            base.InitializeFilterOptions();

            #region Filter features
            // A filter applies to all rows in the band, and the filter row is placed at the top.
            fRCGrid.DisplayLayout.FilterOptionsDefault.RowFilterMode =
                Infragistics.WebUI.UltraWebGrid.RowFilterMode.AllRowsInBand;

            //filter row will be at the first row
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterRowView =
                Infragistics.WebUI.UltraWebGrid.RowLocation.Top;

            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterUIType
               = Infragistics.WebUI.UltraWebGrid.FilterUIType.HeaderIcons;

            // This later assignment determines the final filter UI type, so the filter row is what
            // gets used.
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterUIType
                = Infragistics.WebUI.UltraWebGrid.FilterUIType.FilterRow;

            // Filtering runs on the server when AllowFiltering is set and is switched off
            // otherwise.
            if (AllowFiltering)
            {
                fRCGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering
                  = Infragistics.WebUI.UltraWebGrid.RowFiltering.OnServer;
            }
            else
            {
                fRCGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering
                  = Infragistics.WebUI.UltraWebGrid.RowFiltering.No;
            }

            #endregion
        }

        /// <summary>
        /// Grid option restore and change are overridden to do nothing for this grid.
        /// </summary>
        protected override void RestoreGridOptions()
        {
            return;
        }

        protected override void ChangeGridOptions()
        {
            return;
        }

        /// <summary>
        /// Export is always permitted, and PerformExport hands it to GrdExp.
        /// </summary>
        protected override bool CanExport()
        {
            return true;
        }

        protected override void PerformExport()
        {
            GrdExp.DoExport();
        }

        #endregion

        #region Control events revision

        /// <summary>
        /// The browser level is detected automatically and load-on-demand is left NotSet.
        /// </summary>
        protected override void SetGridBrwLoadOnDemandType()
        {
            fRCGrid.Browser = Infragistics.WebUI.UltraWebGrid.BrowserLevel.Auto;
            fRCGrid.DisplayLayout.LoadOnDemand = Infragistics.WebUI.UltraWebGrid.LoadOnDemand.NotSet;
        }

        protected override void DoInitializeObjects()
        {
            return;
        }

        /// <summary>
        /// The JavaScript object is created and registered before the base initialization options
        /// are applied.
        /// </summary>
        protected override void PrepareControl()
        {
            CreateRegisterJSObj();

            BaseInitializationOptions();
        }

        #endregion
    }
}
