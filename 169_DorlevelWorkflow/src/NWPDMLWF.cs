/*
 * A sequential data-manager workflow whose only top-level child is an ActivateRCGlobal container
 * running three steps in order: copy CurrentDAL into the workplace activity's Data, run the
 * workplace approval activity, then select and run the insert, update or delete step.
 * PersistDALOperationsImp turns GetData, SetData and SetState calls into events, wrapping the get
 * and set calls with overridable before and after hooks.
 */
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Collections;
using System.Diagnostics;
using System.Workflow.ComponentModel.Compiler;
using Dorlevel.DM;
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.Workflow.Workplace;
using Dorlevel.Workflow.Activities;
using Dorlevel.DAL.Workplace;

namespace Dorlevel.Workflow
{
    /// <summary>
    /// Workplace based workflow data manager implementation.
    /// </summary>
    public sealed class NWPDMLWF : DataManagerSequentialWF
    {
        public NWPDMLWF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Answers NWPActivity's request for a short description, which is raised only when its
        /// ShortDescription is unassigned; with Environment.TickCount at 123456 the text becomes
        /// "Shortdatadesc_123456". The cast with as assumes a StringEventArgs, which NWPActivity
        /// passes.
        /// </summary>
        private void nwpActivity2_OnGetDataDescription(object sender, EventArgs e)
        {
            (e as StringEventArgs).Data = "Shortdatadesc_" + Environment.TickCount.ToString();
        }

        /// <summary>
        /// Added as the first child of activateRCGlobal1, before nwpActivity2, because the designer
        /// leaves Data null and the workplace activity hands Data to its child workflow.
        /// </summary>
        private void setDataToNWP_OnExecute(object sender, EventArgs e)
        {
            this.nwpActivity2.Data = this.CurrentDAL;
        }

        #region Designer generated code
        /// <summary>
        /// ModuleId 1 and ProgramId 7 reach NWPActivity's user work path lookup; PathCode is left
        /// null so the path is resolved at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.selectDMLExecution1 = new Dorlevel.Workflow.Activities.SelectDMLExecution();
            this.nwpActivity2 = new Dorlevel.Workflow.Workplace.NWPActivity();
            this.setDataToNWP = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.activateRCGlobal1 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            // 
            // selectDMLExecution1
            // 
            this.selectDMLExecution1.Description = "Execute Insert, Update or Delete activity by input parameter";
            this.selectDMLExecution1.Name = "selectDMLExecution1";
            // 
            // nwpActivity2
            // 
            this.nwpActivity2.Data = null;
            this.nwpActivity2.Description = "Execute Dorlevel workplace approvement process";
            this.nwpActivity2.ModuleId = 1;
            this.nwpActivity2.Name = "nwpActivity2";
            this.nwpActivity2.Operation = default(Dorlevel.DAL.Workplace.NWPOperation);
            this.nwpActivity2.PathCode = null;
            this.nwpActivity2.ProgramId = 7;
            this.nwpActivity2.SelectPath = false;
            this.nwpActivity2.ShortDescription = null;
            this.nwpActivity2.OnGetDataDescription += new System.EventHandler(this.nwpActivity2_OnGetDataDescription);
            // 
            // setDataToNWP
            // 
            this.setDataToNWP.Name = "setDataToNWP";
            this.setDataToNWP.OnExecute += new System.EventHandler(this.setDataToNWP_OnExecute);
            // 
            // activateRCGlobal1
            // 
            this.activateRCGlobal1.Activities.Add(this.setDataToNWP);
            this.activateRCGlobal1.Activities.Add(this.nwpActivity2);
            this.activateRCGlobal1.Activities.Add(this.selectDMLExecution1);
            this.activateRCGlobal1.Description = "Activate RedCode package global context area";
            this.activateRCGlobal1.Name = "activateRCGlobal1";
            // 
            // NWPDMLWF
            // 
            this.Activities.Add(this.activateRCGlobal1);
            this.Description = "Workflow based data manager operations";
            this.Name = "NWPDMLWF";
            this.CanModifyActivities = false;
        }

        private Dorlevel.Workflow.Activities.SelectDMLExecution selectDMLExecution1;
        private Dorlevel.Workflow.Workplace.NWPActivity nwpActivity2;
        private Dorlevel.Workflow.Activities.RCCodeExecute setDataToNWP;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal1;
        #endregion
    }

    /// <summary>
    /// Implements IPersistDALOperations interface
    /// </summary>
    public class PersistDALOperationsImp : IPersistDALOperations
    {
        /// <summary>
        /// All three events are raised with a null sender; the workflow Guid and values travel in
        /// the event arguments.
        /// </summary>
        public event EventHandler<PersistDALExternalDataEventArgs> OnGetData;
        public event EventHandler<PersistDALExternalDataEventArgs> OnSetData;
        public event EventHandler<SetStateExternalDataEventArgs> OnSetState;

        /// <summary>
        /// Empty virtual hooks that subclasses may override to act around GetData and SetData.
        /// </summary>
        protected virtual void DoBeforeGetData(Guid wfGuid)
        {

        }

        protected virtual void DoBeforeSetData(Guid wfGuid)
        {

        }

        protected virtual void DoAfterGetData(Guid wfGuid)
        {

        }

        protected virtual void DoAfterSetData(Guid wfGuid)
        {

        }

        /// <summary>
        /// Runs the before hook, the OnGetData handlers if any are attached, then the after hook;
        /// both hooks run even when no handler is attached.
        /// </summary>
        public void GetData(Guid wfGuid, Hashtable allParams)
        {
            DoBeforeGetData(wfGuid);
            if (OnGetData != null)
                OnGetData(null, new PersistDALExternalDataEventArgs(wfGuid, allParams));
            DoAfterGetData(wfGuid);
        }

        public void SetData(Guid wfGuid, Hashtable allParams)
        {
            DoBeforeSetData(wfGuid);
            if (OnSetData != null)
                OnSetData(null, new PersistDALExternalDataEventArgs(wfGuid, allParams));
            DoAfterSetData(wfGuid);
        }

        /// <summary>
        /// Unlike GetData and SetData, this has no hooks and only raises OnSetState.
        /// </summary>
        public void SetState(Guid wfGuid, string stateName)
        {
            if (OnSetState != null)
                OnSetState(null, new SetStateExternalDataEventArgs(wfGuid, stateName));
        }   
    }
}
