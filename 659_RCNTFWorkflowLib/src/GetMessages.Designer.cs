using System;
using System.Workflow.ComponentModel;
using Dorlevel.Workflow.Activities;

namespace RCNTFWorkflowLib
{
    partial class GetMessages : Dorlevel.Workflow.RCSequentialWorkflowActivity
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
            this.GetMessagesCode = new RCCodeExecute();
            // 
            // GetMessagesCode
            // 
                this.GetMessagesCode.Name = "GetMessagesCode";
                this.GetMessagesCode.OnExecute += new System.EventHandler(this.GetMessagesCode_Execute);
                // 
                // GetMessages
                // 
                this.Activities.Add(this.GetMessagesCode);
                this.Name = "GetMessages";
                this.CanModifyActivities = false;
        }

        #endregion

        private RCCodeExecute GetMessagesCode;
    }
}
