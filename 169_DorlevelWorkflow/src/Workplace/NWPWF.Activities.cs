/*
 * Event handlers and the Data property for the NWPWF state machine, whose activity tree is built
 * in InitializeComponent. The designer wires each handler to an RCCodeExecute, a branch condition
 * or an event activity. The handlers copy values from event arguments into the workflow's
 * dependency properties.
 */
namespace Dorlevel.Workflow.Workplace {
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;
    using Dorlevel.DM.Workplace;
    using Dorlevel.DAL.Workplace;
    using Dorlevel.DAL.Common;
    using Dorlevel.Core;

    public sealed partial class NWPWF : Workflow.RCStateMachineWorkflowActivity {
        /// <summary>
        /// Skipped when the workflow instance is serialized, so Data is not part of persisted
        /// workflow state; keepInHibernate writes a serialized copy into the configuration row.
        /// </summary>
        [System.NonSerialized] 
        private NECO.NECOPersist fData = null;

        public NWPWF()
        {
            InitializeComponent();
        }

        #region Activity handleEOP
        #endregion

        #region Activity handleForward
        #endregion

        #region Activity handleTimeout
        #endregion

        #region Activity handleReject
        #endregion

        #region Activity handleAccept
        #endregion

        #region Activity clearHibernate
        private void clearHibernate_OnExecute(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Activity ifApprovementOK
        #endregion

        #region Activity terminateApprovement
        #endregion

        #region Activity setStateNWP
        #endregion

        #region Activity setStateActivity1
        #endregion

        #region Activity saveUserState4
        #endregion

        #region Activity saveUserState3
        #endregion

        #region Activity saveUserState2
        #endregion

        #region Activity saveUserState1
        #endregion

        #region Activity ifPathIsNotDefined
        #endregion

        #region Activity elseSetNWPWFState
        #endregion

        #region Activity thenSetSelectPathState
        #endregion

        #region Activity setStateSelectPath

        /// <summary>
        /// Decides the then branch of ifPathIsNotDefined. When SetPathCode is true the workflow
        /// goes to SelectPathState to wait for a path; when it is false, the else branch goes to
        /// NWPWFInitialState.
        /// </summary>
        private void conditionOfSetSelectPathState(object sender, System.Workflow.Activities.ConditionalEventArgs e)
        {
            e.Result = SetPathCode;
        }
        #endregion

        #region Activity handleSelectPath
        #endregion

        #region Activity setSelectedPathCode
        /// <summary>
        /// Runs after handleSelectPath receives OnSelectPathCode. Arguments of another type make
        /// the as cast null and this line throws.
        /// </summary>
        private void setSelectedPathCode_OnExecute(object sender, System.EventArgs e)
        {
            ActivePathCode = (e as PathCodeEventArgs).PathCode;
        }
        #endregion

        #region Activity setStateNWPWF2
        #endregion

        #region Activity Data

        public Dorlevel.NECO.NECOPersist Data
        {
            get { return fData; }
            set { fData = value; }
        }

        #endregion

    }
}
