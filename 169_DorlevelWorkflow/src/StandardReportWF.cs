/*
 * A report workflow whose only step, inside an ActivateRCGlobal container, calls the base
 * GenerateReport and stores the result in ReportResult. ReportDMDesignerSupportWF adds no members;
 * it is a non-generic class closing the generic base over FilterInputData, and StandardReportWF
 * derives from it.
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
using System.Diagnostics;
using System.Workflow.ComponentModel.Compiler;
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.Database.DAL;
using Dorlevel.DM;
using Dorlevel.IDM;
using Dorlevel.Reporting;
using Dorlevel.Workflow.Activities;

namespace Dorlevel.Workflow
{
    public class ReportDMDesignerSupportWF : 
        IDM.ReportDM<FilterInputData>.ReportDMSequentialWF
    {
        
    }
    
    public sealed class StandardReportWF : ReportDMDesignerSupportWF
    {
        public StandardReportWF()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs inside activateRCGlobal1, and its result replaces the null ReportResult set in
        /// InitializeComponent.
        /// </summary>
        private void generateReport_OnExecute(object sender, EventArgs e)
        {
            ReportResult = base.GenerateReport();
        }

        #region Designer generated code
        /// <summary>
        /// FilterInputData, ReportData, ReportDMTypeName and ReportResult all start null, so they
        /// must be supplied or produced at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.generateReport = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.activateRCGlobal1 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            // 
            // generateReport
            // 
            this.generateReport.Name = "generateReport";
            this.generateReport.OnExecute += new System.EventHandler(this.generateReport_OnExecute);
            // 
            // activateRCGlobal1
            // 
            this.activateRCGlobal1.Activities.Add(this.generateReport);
            this.activateRCGlobal1.Description = "Activate RedCode package global context area";
            this.activateRCGlobal1.Name = "activateRCGlobal1";
            // 
            // StandardReportWF
            // 
            this.Activities.Add(this.activateRCGlobal1);
            this.FilterInputData = null;
            this.Name = "StandardReportWF";
            this.ReportData = null;
            this.ReportDMTypeName = null;
            this.ReportResult = null;
            this.CanModifyActivities = false;
        }

        private Dorlevel.Workflow.Activities.RCCodeExecute generateReport;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal1;
        #endregion
    }
}
