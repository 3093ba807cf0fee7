using System;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow.Activities;

namespace RCNTFWorkflowLib
{
    partial class SetStatus : Dorlevel.Workflow.RCSequentialWorkflowActivity
    {
        #region Designer generated code
    
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.SetStatusCode = new RCCodeExecute();
            // 
            // SetStatusCode
            // 
            this.SetStatusCode.Name = "SetStatusCode";
            this.SetStatusCode.OnExecute += new System.EventHandler(this.SetStatusCode_Execute);
            // 
            // SetStatus
            // 
            this.Activities.Add(this.SetStatusCode);
            this.Name = "SetStatus";
            this.ThreadLogonDetail = null;
            this.CanModifyActivities = false;

        }

        #endregion

        private RCCodeExecute SetStatusCode;
    }
}
