using System.Collections;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Application.UserInterface
{
    /// <summary>
    /// First step of the application setup. Next leads to the service settings when the Windows
    /// program (5.0) is installed, else to the step that installs it first; Cancel closes the
    /// wizard.
    /// </summary>
    public class FWelcome : FInstallationMain
    {
        private Label lbWelcome;

        public FWelcome(IDictionary state)
            : base(state)
        {
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            lbWelcome = new Label();
            lbWelcome.Dock = DockStyle.Fill;
            pnlContentPlace.Controls.Add(lbWelcome);
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            OnNextClick += new NextClickHanler(DoNext);
            OnCancelClick += new CancelClickHanler(DoCancel);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("AppSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("AppSetupWelcomeMsg"));
            lbWelcome.Text = DorlevelResourceManager.GetString("AppSetupDescription");
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
        }

        private void DoNext(object sender, object eventAgrs)
        {
            // True leads to the service settings. False leads to FrmWin32InstallerSelection.
            if (new ApplicationInstallUtil().Check50Installation())
                NextStep = new FServiceConfig(CurrentStateDictionary);
            else
                NextStep = new FrmWin32InstallerSelection(CurrentStateDictionary);

            // Lets the next step return to this form, which is only hidden and not closed.
            NextStep.PreviousStep = this;
            NextStep.StartPosition = FormStartPosition.CenterScreen;
            // Hidden before the next step is shown, so only one wizard form is visible.
            Hide();
            NextStep.DoPerformStep();
        }

        private void DoCancel(object sender, object eventAgrs)
        {
            DoClose();
        }
    }
}
