using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using Dorlevel.Core;
using Dorlevel.DAL.Docs;
using Dorlevel.DAL.Document;
using Dorlevel.DAL.Workplace;
using Dorlevel.Workflow.Activities;
using Dorlevel.DAL.Workplace.WI;

namespace Dorlevel.Workflow
{
    /// <summary>
    /// Adds only its name. All behaviour comes from DataManagerSequentialWF.
    /// </summary>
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
