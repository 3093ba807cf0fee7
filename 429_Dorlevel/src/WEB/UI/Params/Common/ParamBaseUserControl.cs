/*
 * Generic base for parameter user controls: it binds data-aware child controls to one data source
 * and forwards posting and refreshing to that source. When the source reports a normal state with
 * at least one row, the first row goes to the owning tab for dependency checking. Dependency
 * queries delegate to the UI object, which must implement IParamBaseUI or the cast throws.
 */
namespace Dorlevel.WEB.UI.Params.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.POPS.Common;
    using Dorlevel.POPS.Params;
    using Dorlevel.UIService.Common;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI.Common;

    [RCDesignerDesignable(Components = "RCDSC002")]
    public class ParamBaseUserControl<N, P, D> : RCUIBusinessUserControl<N, P>, IParamBaseUserControl
        where N : ParamBaseUI<P, D>
        where P : ParamPOPS<D>
        where D : NECODALRoot
    {
        /// <summary>
        /// Data source whose ID child controls are bound to; PostData and RefreshData navigate it.
        /// </summary>
        private RCDataSource RCDS;
        private ParamTab fOwnerTab;
        private NECOPOPS UIPOPS;

        /// <summary>
        /// Walks the control tree depth-first; a control that is both data-aware and an RC web
        /// control gets bound, and its own children are not visited.
        /// </summary>
        private void ApplyDatasourceID(ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                var idc = control as IDataAware;
                var rcCtrl = control as IRCWebControl;

                if (RCCoreLib.Assigned(idc) && RCCoreLib.Assigned(rcCtrl))
                {
                    idc.DataSourceID = RCDS.ID;
                    // The control must also implement INECOPOPUIImplementation, since its UIPOPKey
                    // selects the POPS entry whose column name becomes the data field.
                    var p = control as INECOPOPUIImplementation;
                    idc.DataField = UIPOPS[p.UIPOPKey].ColumnName;
                    RCWCCommon.CommonInitDBOnLoad(rcCtrl);
                }
                else if (control.HasControls())
                    ApplyDatasourceID(control.Controls);
            }
        }

        private void RCDS_OnDataChange(RCDataState currentState, System.Data.DataTable dataTable)
        {
            // Any state other than Normal, a missing owner tab or an empty table returns without a
            // dependency check.
            if (currentState != RCDataState.Normal)
                return;
            if (RCCoreLib.NotAssigned(fOwnerTab))
                return;
            if (dataTable.Rows.Count == 0)
                return;

            // Only the first row is passed to the tab, so further rows play no part in dependency
            // checks.
            DataRow dr = dataTable.Rows[0];
            fOwnerTab.DoDependencyCheck(dr);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        public void PostData()
        {
            // Update navigation posts the data source's changes, while RefreshData uses Current to
            // re-read the current record.
            RCDS.Navigate(DBNavigation.Update);
        }

        public void RefreshData()
        {
            RCDS.Navigate(DBNavigation.Current);
        }

        #region Bağımlılıklar Tab kontrolü için eklendi

        /// <summary>
        /// Kullanılmakta olan sayfadaki bağımlı alanların listesi 
        /// </summary>
        public IEnumerable<POPDependency> GetDependentPOPs()
        {
            return ((IParamBaseUI)UIObject).DependentPOPs();
        }

        public void DoDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
        {
            ((IParamBaseUI)UIObject).OnDependencyCheck(srcPOP, affectedPOP, scrPOPValue, ref affectedPOPState);
        }

        #endregion

        /// <summary>
        /// Kontrolün ait olduğu sekmeyi atar.
        /// </summary>
        public void SetOwnerTab(ParamTab tab)
        {
            this.fOwnerTab = tab;
        }
    }
}
