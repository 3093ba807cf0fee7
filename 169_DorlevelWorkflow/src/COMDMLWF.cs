/*
 * A sealed workflow built on DataManagerSequentialWF. It adds no activities of its own, and its
 * designer initialization only sets the workflow name.
 */
using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using Dorlevel.Core;
using Dorlevel.DAL.Workplace;
using Dorlevel.Workflow.Activities;

namespace Dorlevel.Workflow
{
    public sealed class COMDMLWF : DataManagerSequentialWF
    {
        public COMDMLWF()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "COMDMLWF";
        }
    } //........................ COMDMLWF .................................

}
