/*
 * A concrete DataManagerSequentialWF. Its only child is ActivateRCGlobal, which wraps
 * SelectDMLExecution, so the insert, update or delete chosen by DMMethod runs inside the session
 * global context. No OnGetLogonDetail handler is attached here, so that context is built from the
 * thread's logon detail.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Dorlevel.Workflow.Activities;
using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.Workflow
{
    public sealed class StandardDMLWF : DataManagerSequentialWF
    {
        private SelectDMLExecution selectDMLExecution1;
        private ActivateRCGlobal activateRCGlobal1;

        public StandardDMLWF()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.selectDMLExecution1 = new SelectDMLExecution();
            this.activateRCGlobal1 = new ActivateRCGlobal();
            // selectDMLExecution1
            this.selectDMLExecution1.Description = "Execute Insert, Update or Delete activity by input parameter";
            this.selectDMLExecution1.Name = "selectDMLExecution1";
            // activateRCGlobal1
            this.activateRCGlobal1.Activities.Add(this.selectDMLExecution1);
            this.activateRCGlobal1.Description = "Activate RedCode package global context area";
            this.activateRCGlobal1.Name = "activateRCGlobal1";
            // StandardDMLWF
            ((CompositeActivity)this).Activities.Add(this.activateRCGlobal1);
            this.CurrentDAL = null;
            this.Description = "Workflow based data manager operations";
            this.Name = "StandardDMLWF";
            this.ThreadLogonDetail = null;
            this.CanModifyActivities = false;
        }
    }//End Class
}//End Namespace
