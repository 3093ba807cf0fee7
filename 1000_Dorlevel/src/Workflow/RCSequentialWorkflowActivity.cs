/*
 * Base sequential workflow for the runtime host, implementing IRCWorkFlowInterface so that
 * RCWorkflowRuntime and subscription registration accept it. ThreadLogonDetail and ThreadNPSData
 * are public so the runtime can fill them from the parameters added by
 * RCWorkflowRuntime.GetWfArgs. Activity list changes are forwarded to a WFExtensionHelper.
 */
using System;
using System.Workflow.ComponentModel;
using Dorlevel.Core;
using System.Workflow.Activities;
using Dorlevel.Database;
using Dorlevel.Packages;
using System.ComponentModel;
using System.Workflow.ComponentModel.Design;
using Dorlevel.NECO;
using System.Workflow.ComponentModel.Serialization;
using Dorlevel.Customization;
using Dorlevel.DM;
using Dorlevel.Database.DAL;
using Dorlevel.Data;

namespace Dorlevel.Workflow
{
    [CustomizationDivision(0, "Sequential workflow activity", CustomizationDivisionType.LSISDAllDivisions)]
    public class RCSequentialWorkflowActivity : SequentialWorkflowActivity, IRCWorkFlowInterface
    {
        private LogonDetail fThreadLogonDetail;
        private NPSData fThreadNPSData;

        /// <summary>
        /// Not serialized with the workflow; it is created in the constructor.
        /// </summary>
        [NonSerialized]
        private WFExtensionHelper fWFExtensionHelper;

        protected virtual void CreateSubActivities()
        { 
        }

        protected override void OnListChanging(ActivityCollectionChangeEventArgs e)
        {
            base.OnListChanging(e);
            fWFExtensionHelper.OnListChanging(e);
        }

        protected override void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            base.OnListChanged(e);
            fWFExtensionHelper.OnListChanged(e);
        }

        public RCSequentialWorkflowActivity()
        {
            // Created before CreateSubActivities because activities added there raise
            // OnListChanging and OnListChanged, which use the helper.
            fWFExtensionHelper = new WFExtensionHelper(this);
            // A virtual call from the constructor runs before the body of a derived constructor,
            // so overrides cannot rely on fields that body sets.
            CreateSubActivities();
        }
        
        [DefaultValue(null)]
        [Browsable(false)]
        public LogonDetail ThreadLogonDetail
        {
            get { return fThreadLogonDetail; }
            set { fThreadLogonDetail = value; }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public NPSData ThreadNPSData
        {
            get { return fThreadNPSData; }
            set { fThreadNPSData = value; }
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
