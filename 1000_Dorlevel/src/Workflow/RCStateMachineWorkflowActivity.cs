/*
 * A state machine workflow activity that holds the logon detail and NPSData for the thread running
 * it. It forwards each change to its child activity list to a WFExtensionHelper. The helper is
 * created in the constructor before the overridable CreateSubActivities hook runs, so list-change
 * callbacks raised there reach a helper that already exists. AddActivity passes deferred
 * insertions to the same helper.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Dorlevel.Database;
using System.Workflow.Activities;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using System.Workflow.ComponentModel;

using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Customization;

namespace Dorlevel.Workflow
{
    [CustomizationDivisionAttribute(0, "State machine workflow activity", CustomizationDivisionType.LSISDAllDivisions)]
    public partial class RCStateMachineWorkflowActivity : StateMachineWorkflowActivity, IRCWorkFlowInterface
    {
        private LogonDetail fThreadLogonDetail;
        private Packages.NPSData fThreadNPSData = null;
        /// <summary>
        /// Excluded from serialization of the activity; only the constructor assigns it.
        /// </summary>
        [NonSerialized]
        private WFExtensionHelper fWFExtensionHelper;

        protected virtual void CreateSubActivities()
        {
        }

        protected override void OnListChanging(ActivityCollectionChangeEventArgs e)
        {
            // Base handling runs first, and then the helper sees the same change.
            base.OnListChanging(e);
            fWFExtensionHelper.OnListChanging(e);
        }

        protected override void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            base.OnListChanged(e);
            // Same order as OnListChanging: base first, then the helper.
            fWFExtensionHelper.OnListChanged(e);
        }

        public RCStateMachineWorkflowActivity()
        {
            fWFExtensionHelper = new WFExtensionHelper(this);
            // Because this hook is called from the base constructor, an override runs before the
            // derived constructor's body.
            CreateSubActivities();
        }

        [Browsable(false)]
        public LogonDetail ThreadLogonDetail
        {
            get
            {
                return fThreadLogonDetail;
            }
            set
            {
                fThreadLogonDetail = value;
            }
        }

        [Browsable(false)]
        public Packages.NPSData ThreadNPSData
        {
            get
            {
                return fThreadNPSData;
            }
            set
            {
                fThreadNPSData= value;
            }
        }

        /// <summary>
        /// Queues targetActivity on the extension helper; it is added when the named activity joins
        /// this workflow.
        /// </summary>
        public void AddActivity(string sourceActivityName, Activity targetActivity, ActivityAddLocation location)
        {
            fWFExtensionHelper.AddActivity(sourceActivityName, targetActivity, location);
        }
    }
}
