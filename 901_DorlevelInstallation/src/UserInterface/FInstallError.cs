using System;
using System.Collections;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;

namespace Dorlevel.Installation.UserInterface
{
    /// <summary>
    /// The wizard's error step: shows the exception of a failed step and closes on OK. An
    /// InstallException that is only information (Inform) gets the information titles; its
    /// message is shown alone, as for the installers' own errors (Custom, Fatal). Any other
    /// exception is unexpected, so its details are shown too.
    /// </summary>
    public class FInstallError : FInstallationMain
    {
        private TextBox txtError;

        public FInstallError(IDictionary state, Exception exception)
            : base(state)
        {
            InstallException installException = exception as InstallException;
            bool inform = installException != null && installException.Type == ExceptionType.Inform;

            SetCurrentFormTitle(DorlevelResourceManager.GetString(inform ? "SetupInformation" : "ErrorDialogTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString(inform ? "RedcodeSetupStepInformMsg" : "RedcodeSetupStepErrorMsg"));

            if (exception == null)
                txtError.Text = string.Empty;
            else if (installException != null)
                txtError.Text = exception.Message;
            else
                txtError.Text = DorlevelResourceManager.GetString("UnexpectedErrorMsg") + Environment.NewLine + Environment.NewLine + exception.ToString();
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            txtError = new TextBox();
            txtError.Multiline = true;
            txtError.ReadOnly = true;
            txtError.ScrollBars = ScrollBars.Vertical;
            txtError.Dock = DockStyle.Fill;
            pnlContentPlace.Controls.Add(txtError);

            base.OnOKClick += new OKClickHanler(this.DoOK);
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, true);
        }

        private void DoOK(object sender, object eventArgs)
        {
            Close();
        }
    }
}
