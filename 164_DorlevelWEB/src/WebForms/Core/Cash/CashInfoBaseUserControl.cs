/*
 * Abstract read-only info control over a data source that turns the source's data-state changes
 * into a bool event: true for Insert, false for Update or Delete. OnInit subscribes to the data
 * source and creates the language bag extender that the language hooks use. The caption resolved
 * once the language bag is ready is formatted into txtMoreInfoUrl at PreRender. InfoDataRow
 * exposes the first table row only while the source is in Insert state, which NewRecordMode enters
 * by navigating to a new record.
 */
using System;
using System.Collections.Generic;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public abstract class CashInfoBaseUserControl<gtUI, gtPOPs> : RCDataSourceUserControl<gtUI, gtPOPs>, IInfoControl, INGridSuppressControls
        where gtUI : NECOUI<gtPOPs>
        where gtPOPs : NECOPOPS
    {
        protected LanguageBagExtender lbe;
        /// <summary>
        /// Filled in DoAfterLanguageBagReady and passed as the {0} argument when PreRender formats
        /// txtMoreInfoUrl.
        /// </summary>
        protected string capMoreInfo = string.Empty;

        /// <summary>
        /// Composite format string; while it is left empty, the lMoreInfo literal is not touched.
        /// </summary>
        protected string txtMoreInfoUrl = string.Empty;

        private LanguageResource lrDahaFazlaBilgi = new LanguageResource(6, 1169);

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            // Depends on lbe, which OnInit creates and adds to Controls.
            LangGrp lgrp = lbe.AddGroup("lGrp");

            lgrp.AddCodeRes("kMI", this.lrDahaFazlaBilgi);
        }

        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);

            this.capMoreInfo = LanguageBagExtender.GetCaption(lrDahaFazlaBilgi);
        }

        protected override bool DoApplyLanguageResource()
        {
            return true;
        }

        protected override bool DoNotApplyPostbackPOPFunction()
        {
            return false;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);

            this.lbe = new LanguageBagExtender();
            this.Controls.Add(lbe);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Example: txtMoreInfoUrl "<a href='x'>{0}</a>" with capMoreInfo "More" sets the
            // literal's text to "<a href='x'>More</a>".
            if (RCCoreLib.Assigned(this.txtMoreInfoUrl))
            {
                ((Literal)this.FastFindControl("lMoreInfo")).Text = string.Format(this.txtMoreInfoUrl, this.capMoreInfo);
            }
        }

        private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
        {
            // Nothing happens when no handler is subscribed, and the Normal state and unlisted
            // states raise nothing.
            if (fOnCashInfoDataChanged != null)
            {
                switch (currentState)
                {
                    case RCDataState.Normal:
                        break;
                    case RCDataState.Insert:
                        fOnCashInfoDataChanged(true);
                        break;
                    case RCDataState.Update:
                        fOnCashInfoDataChanged(false);
                        break;
                    case RCDataState.Delete:
                        fOnCashInfoDataChanged(false);
                        break;
                    default:
                        break;
                }
            }
        }

        public void NewRecordMode()
        {
            ActiveDataSource.Navigate(DBNavigation.New);
        }

        public DataRow InfoDataRow
        {
            get
            {
                // Null in every state except Insert; in Insert it returns row 0, which throws if
                // the table is empty.
                if (ActiveDataSource.DataState != RCDataState.Insert)
                    return null;
                else
                    return this.ActiveDataSource.DataTable.Rows[0];
            }
        }

        private OnCashInfoDataChangedHandler fOnCashInfoDataChanged;
        public event OnCashInfoDataChangedHandler OnCashInfoDataChanged
        {
            add
            {
                // Delegate.Combine and Delegate.Remove keep every subscriber; removing a handler
                // that was never added leaves the list unchanged.
                fOnCashInfoDataChanged = (OnCashInfoDataChangedHandler)Delegate.Combine(fOnCashInfoDataChanged, value);
            }
            remove
            {
                fOnCashInfoDataChanged = (OnCashInfoDataChangedHandler)Delegate.Remove(fOnCashInfoDataChanged, value);
            }
        }

        #region IControl Members

        public override bool GetIsReadOnly()
        {
            return true;
        }

        #endregion

        #region INGridSuppressControls Members

        /// <summary>
        /// Always reports true; assigned values are ignored.
        /// </summary>
        public bool Suppress
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        #endregion
    }
}
