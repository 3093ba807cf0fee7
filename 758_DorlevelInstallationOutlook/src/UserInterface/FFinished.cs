using System.Collections;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Outlook.UserInterface
{
    /// <summary>
    /// Last step of the Outlook add-in setup: tells that the setup finished; OK closes the wizard.
    /// </summary>
    public class FFinished : FInstallationMain
    {
        private Label lbResult;

        public FFinished(IDictionary state)
            : base(state)
        {
        }

        /// <summary>
        /// Adds one label that fills the content area and wires OK to DoOK.
        /// </summary>
        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            lbResult = new Label();
            lbResult.Dock = DockStyle.Fill;
            pnlContentPlace.Controls.Add(lbResult);

            OnOKClick += new OKClickHanler(DoOK);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("OutlookSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("SetupCompleted"));
            lbResult.Text = DorlevelResourceManager.GetString("OutlookInstallFinished");
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            // Setup is done, so Back, Cancel and Next are hidden and OK is the only way left; its
            // handler closes the wizard.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, true);
        }

        private void DoOK(object sender, object eventAgrs)
        {
            DoClose();
        }
    }
}
