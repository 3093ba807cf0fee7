/*
 * A sequential workflow with no child activities, so an instance completes as soon as it starts.
 * Only its name and description are set, inside the CanModifyActivities window.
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

namespace Dorlevel.Workflow
{
    public sealed class DummySequentialWorkflow:SequentialWorkflowActivity
	{
        public DummySequentialWorkflow()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.Description = "Empty sequential workflow for sync invoking workflow object";
            this.Name = "DummySequentialWorkflow";
            this.CanModifyActivities = false;
        }
	}//End Class
}//En Namespace
