/*
 * Final wizard page of the report setup. It shows a success message and the log file path taken
 * from the "logfile" entry of the shared state dictionary, and hides every navigation button
 * except OK, which closes the form. A link opens that log file in Notepad.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using Dorlevel.Configuration.Install;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Report.UserInterface
{
    public partial class FFinished : FInstallationMain
    {
        public FFinished()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This constructor does not call InitializeComponent itself; the DoInitializeComponent
        /// override does, after the base form's own initialization.
        /// </summary>
        public FFinished(System.Collections.IDictionary state)
            : base(state)
        {
            this.CurrentStateDictionary = state;
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            InitializeComponent();
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            this.OnOKClick += new OKClickHanler(this.DoOK);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();

            this.SetCurrentFormTitle(DorlevelResourceManager.GetString("ReportSetupTitle"));
            this.SetCurrentStepTitle(DorlevelResourceManager.GetString("SetupCompleted"));
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            this.SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
            this.SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            this.SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            this.SetNavigationControlDisplay(WizardNavigationButtonType.OK, true);
        }

        public override void DoPerformStep()
        {
            this.lbResult.Text = string.Format(DorlevelResourceManager.GetString("SetupSeccessMessage"), DorlevelResourceManager.GetString("ReportSetupName"));
            // The state dictionary must hold a logfile entry, because calling ToString on a
            // missing value fails here and in the link handler.
            this.lbLogFile.Text = string.Format(DorlevelResourceManager.GetString("SetupLogFile"), this.CurrentStateDictionary["logfile"].ToString());
            this.lnklbShowFile.Text = DorlevelResourceManager.GetString("SetupShowLog");

            // The labels are filled before the base step runs, so the base step sees the final
            // text.
            base.DoPerformStep();
        }

        private void DoOK(object sender, object eventAgrs)
        {
            this.DoClose();
        }

        private void lnklbShowFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("notepad.exe", this.CurrentStateDictionary["logfile"].ToString());
            // The using block only disposes the Process object, and Notepad keeps running; using
            // also accepts a null result from Start.
            using (System.Diagnostics.Process.Start(startInfo))
            {
            }
        }

        private void FFinished_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
