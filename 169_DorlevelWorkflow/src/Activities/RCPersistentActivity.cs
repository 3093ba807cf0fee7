/*
 * A sequence activity marked PersistOnClose, so the workflow runtime persists the instance when
 * this activity closes. Its components container is released in Dispose.
 */
using System.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

namespace Dorlevel.Workflow.Activities
{
    [PersistOnClose]
    public class RCPersistentActivity : SequenceActivity
    {
        public RCPersistentActivity()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;
    }
}
