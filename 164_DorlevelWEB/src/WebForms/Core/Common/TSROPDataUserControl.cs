/*
 * Wires navigator events on form load so that before each navigation it records the data source's
 * state and primary-key values. After apply or cancel, it reloads the current record and uses the
 * recorded state to decide what follows. All other navigation types go straight to
 * DoAfterNavigate. The after-handler depends on the before-handler having run first, because it
 * reads the fields the before-handler fills. It also adds an empty "MemberName" entry to each
 * parameter table the data source invokes with.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls;
using Dorlevel.Database;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    /// <summary>
    /// Base data control that turns a finished save into a call to DoAfterInsert or DoAfterUpdate;
    /// a cancelled edit reloads the record and calls no hook.
    /// </summary>
    public class TSROPDataUserControl<N, P> : RCDataUserControl<N, P>
        where N : NECOUI<P>
        where P : NECOPOPS
    {

        /// <summary>
        /// Handlers are attached after the base load has run. Both navigators share one pair of
        /// handlers, so the recorded state always comes from whichever navigator moved last.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            FooterNavigator.OnAfterNavigate += new AfterNavigationHandler(Navigator_OnAfterNavigate);
            FooterNavigator.OnBeforeNavigate += new BeforeNavigationHandler(Navigator_OnBeforeNavigate);
            Navigator.OnAfterNavigate += new AfterNavigationHandler(Navigator_OnAfterNavigate);
            Navigator.OnBeforeNavigate += new BeforeNavigationHandler(Navigator_OnBeforeNavigate);

        }

        /// <summary>
        /// Shared between the before and after handlers. They start as an empty key string and the
        /// Normal state.
        /// </summary>
        string fSerializedPKValues = string.Empty;
        RCDataState fDataState = RCDataState.Normal;

        void Navigator_OnBeforeNavigate(DBNavigation navigationType)
        {
            // Records the state and keys before navigation, while they still describe the record
            // being edited.
            fDataState = ActiveDataSource.DataState;
            fSerializedPKValues = ActiveDataSource.PKValues;
            DoBeforeNavigate(navigationType);
        }

        void Navigator_OnAfterNavigate(DBNavigation navigationType)
        {
            switch (navigationType)
            {
                case DBNavigation.ApplyChanges:
                case DBNavigation.Cancel:
                    // Apply and cancel both reload the current record before any follow-up logic
                    // runs.
                    ActiveDataSource.Navigate(DBNavigation.Current);
                    CallAfterNavigation(navigationType);
                    break;
                default:
                    DoAfterNavigate(navigationType);
                    break;

            }
        }

        void CallAfterNavigation(DBNavigation navigationType)
        {
            // Only the captured state decides. Browse and a cancel run no hook.
            switch (fDataState)
            {
                case RCDataState.Insert:
                    if (navigationType == DBNavigation.ApplyChanges)
                    {
                        // After an insert is applied, the source is moved to its first record
                        // before DoAfterInsert runs.
                        ActiveDataSource.Navigate(DBNavigation.First);
                        DoAfterInsert();
                    }
                    break;
                case RCDataState.Update:
                    if (navigationType == DBNavigation.ApplyChanges)
                    {
                        ActiveDataSource.Navigate(DBNavigation.Current);
                        DoAfterUpdate();
                    }
                    else if (navigationType == DBNavigation.Cancel)
                    {
                        // Restores the keys recorded before the cancel, so the reload that follows
                        // shows the record that was being edited. For example, if keys "A" were
                        // recorded, "A" is set back and then reloaded.
                        ActiveDataSource.PKValues = fSerializedPKValues;

                        ActiveDataSource.Navigate(DBNavigation.Current);
                    }
                    break;
            }
        }

        protected virtual void DoAfterInsert()
        {
        }
        protected virtual void DoAfterDelete()
        {
        }
        protected virtual void DoAfterUpdate()
        {
        }
        protected virtual void DoAfterNavigate(DBNavigation navigationType)
        {
        }
        protected virtual void DoBeforeNavigate(DBNavigation navigationType)
        {
        }

        /// <summary>
        /// Runs before each data source call. Hashtable.Add throws if "MemberName" is already in
        /// the table.
        /// </summary>
        void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
            allParams.Add("MemberName", "");
        }



    }
}
