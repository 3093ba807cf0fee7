using System;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow.Activities;

namespace RCNTFWorkflowLib
{
    partial class DeleteMessages : Dorlevel.Workflow.RCSequentialWorkflowActivity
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
            this.DeleteMsgsCode = new RCCodeExecute();
            // 
            // DeleteMsgsCode
            // 
                this.DeleteMsgsCode.Name = "DeleteMsgsCode";
                this.DeleteMsgsCode.OnExecute += new System.EventHandler(this.DeleteMsgsCode_Execute);
                // 
                // DeleteMessages
                // 
                this.Activities.Add(this.DeleteMsgsCode);
                this.Name = "DeleteMessages";
                this.CanModifyActivities = false;
        }

        #endregion

        private RCCodeExecute DeleteMsgsCode;
    }
}
