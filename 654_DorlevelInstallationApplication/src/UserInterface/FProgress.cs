using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Dorlevel.Core;
using Dorlevel.Configuration.Install;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Application.UserInterface
{
    /// <summary>
    /// Runs the application setup (ApplicationInstaller) on its own thread and shows its
    /// messages; Next, enabled when the setup has finished, leads to the finish step. A failed
    /// setup shows the error step instead.
    /// </summary>
    public class FProgress : FProgressMain
    {
        /// <summary>
        /// Starts unsignalled and is set once by DoInstall. As a manual-reset event it stays set,
        /// so a late WaitOne returns at once.
        /// </summary>
        private readonly ManualResetEvent mreSignalInstallationFinished = new ManualResetEvent(false);

        public FProgress(IDictionary state)
            : base(state)
        {
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            OnNextClick += new NextClickHanler(DoNext);
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            // Next is visible but stays disabled until DoProgressBar enables it after the install
            // thread finishes.
            SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("AppSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("AppSetupSvcInstallStepTitle"));
            SetProgressBarTitle(DorlevelResourceManager.GetString("AppProgressBarTitle"));
        }

        protected override void DoInitInstaller(IDictionary state)
        {
            base.DoInitInstaller(state);

            DorlevelInstaller = new ApplicationInstaller(state);
            // OnMessage adds the handler to MessageListener's list, not to this installer
            // instance.
            DorlevelInstaller.OnMessage += new MessageHandler(DoShowProgressMessage);
            DorlevelInstaller.OnInstallationStep += new MessageHandler(SetProgressBarTitle);
        }

        public override void DoPerformStep()
        {
            // The progress thread blocks on the event until the install thread sets it. Both run
            // off the calling thread, so base.DoPerformStep shows the form while setup runs.
            new Thread(new ThreadStart(DoProgressBar)).Start();
            new Thread(new ThreadStart(DoInstall)).Start();

            base.DoPerformStep();
        }

        protected override void DoInstall()
        {
            base.DoInstall();

            // Set before the error check, so the progress bar completes even when setup failed.
            mreSignalInstallationFinished.Set();

            if (RCCoreLib.Assigned(ProcessException))
            {
                MethodInvoker showError = delegate()
                {
                    Hide();
                    HandleException(ProcessException);
                    Close();
                };
                // DoInstall runs on a worker thread, so the error handling is marshalled to the UI
                // thread.
                if (InvokeRequired)
                    Invoke(showError);
                else
                    showError();
            }
        }

        private void DoProgressBar()
        {
            mreSignalInstallationFinished.WaitOne();
            DoCompleteProgressBar();
            SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
        }

        private void DoNext(object sender, object eventAgrs)
        {
            NextStep = new FFinished(CurrentStateDictionary);
            NextStep.PreviousStep = this;
            NextStep.StartPosition = FormStartPosition.CenterScreen;

            MethodInvoker showForm = delegate()
            {
                Hide();
                NextStep.DoPerformStep();
            };
            if (InvokeRequired)
                Invoke(showForm);
            else
                showForm();
        }
    }
}
