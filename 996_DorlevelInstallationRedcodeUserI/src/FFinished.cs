using System;
using System.Collections;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Redcode.UserInterface
{
    /// <summary>
    /// Last step of the installer selection: lists the result of each started installer (resource
    /// keys, resolved in the order they were added); OK closes the wizard.
    /// </summary>
    public class FFinished : FInstallationMain
    {
        private TextBox txtResult;

        /// <summary>
        /// The shared wizard state is handed to the base unchanged.
        /// </summary>
        public FFinished(IDictionary state)
            : base(state)
        {
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            txtResult = new TextBox();
            txtResult.Multiline = true;
            txtResult.ReadOnly = true;
            txtResult.ScrollBars = ScrollBars.Vertical;
            txtResult.Dock = DockStyle.Fill;
            pnlContentPlace.Controls.Add(txtResult);

            OnOKClick += new OKClickHanler(DoOK);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("RedcodeInstallerSelectionTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("SetupCompleted"));
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            // Only OK stays visible, so the wizard can only be closed from this step.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, true);
        }

        public override void DoPerformStepErr(ArrayList req)
        {
            // A null list gives zero lines and an empty result box. Otherwise there is one line
            // per entry, in list order.
            string[] lines = new string[req == null ? 0 : req.Count];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = DorlevelResourceManager.GetString(Convert.ToString(req[i]));
            }
            // The text box is filled before the base call.
            txtResult.Lines = lines;

            base.DoPerformStepErr(req);
        }

        private void DoOK(object sender, object eventAgrs)
        {
            DoClose();
        }
    }
}
