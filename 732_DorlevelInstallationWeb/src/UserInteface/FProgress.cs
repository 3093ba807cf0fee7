/*
 * Runs the web installation as the wizard's progress step. DoInitInstaller builds a WebInstaller
 * from the state dictionary and routes its messages into the form's message area and its step
 * names into the progress bar title. DoPerformStep starts worker threads for the progress bar, the
 * advertisement and the installation. When the base install returns, the installation thread sets
 * a manual-reset event. The progress-bar thread waits on that event, completes the bar and enables
 * Next, which then opens the finishing form with the same state.
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using C = Dorlevel.Core;

using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;

namespace Dorlevel.Installation.Web.UserInteface
{
    public partial class FProgress : FProgressMain
    {
        // Signal handler mre's
        private ManualResetEvent mreSignalInstallationFinished = new ManualResetEvent(false);
        private ManualResetEvent mreDummy = new ManualResetEvent(false);

        private object pbarLock = new object();

        public FProgress()
			: base()
		{			
			InitializeComponent();
       }
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves InitializeComponent to the
        /// DoInitializeComponent override.
        /// </summary>
        public FProgress(IDictionary state)
            : base(state)
        {
           
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();		
        }

        /// <summary>
        /// DoAfterInitializeComponent prevents that VS Designer says "Datas lost ..."
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            OnNextClick += new NextClickHanler(DoNext);         
        }

        /// <summary>
		/// Site related install
		/// </summary>
		/// <param name="state"></param>
		protected override void DoInitInstaller(IDictionary state)
		{
			base.DoInitInstaller(state);

			// A new WebInstaller is built from the state dictionary passed in.
			DorlevelInstaller = new WebInstaller(state);
            // Installer messages go to the message area, and each OnInstallationStep text becomes
            // the progress bar title.
            DorlevelInstaller.OnMessage += new MessageHandler(DoProggressMessage);
            DorlevelInstaller.OnInstallationStep += new MessageHandler(SetProgressBarTitle);            
		}

        /// <summary>
        /// It's recommended that this method called after InitializeComponent. 
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
  
            // Only Next is shown on this step, so no Back, Cancel or OK navigation is offered
            // during installation.
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);

            // Next stays disabled until DoProgressBar enables it after the installation signals
            // completion.
            SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("WebSetupInstallStepTitle"));
            SetProgressBarTitle(DorlevelResourceManager.GetString("WebProgressBarTitle"));
            DoShowProgressMessage(DorlevelResourceManager.GetString("ProgressMsgSetupStarting"));
        }

        public override void DoPerformStep()
        {
            // The three threads start before the base step, so the installation does not run on
            // the calling thread.
            System.Threading.Thread t = new System.Threading.Thread(new ThreadStart(DoProgressBar));
            t.Start();

            System.Threading.Thread t2 = new System.Threading.Thread(new ThreadStart(DoAdvertiement));
            t2.Start();
            
            System.Threading.Thread t3 = new System.Threading.Thread(new ThreadStart(DoInstall));
            t3.Start();


            base.DoPerformStep();
            
        }

        protected override void DoInstall()
        {
            base.DoInstall();
            
            // The event is set before the exception check, so the bar completes and Next is
            // enabled even when the install recorded an exception.
            mreSignalInstallationFinished.Set();

            // On a recorded ProcessException the form is hidden, the exception is passed to
            // HandleException and the form is closed, through Invoke when running on the
            // installation thread.
            if (C.RCCoreLib.Assigned(ProcessException))
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Hide();
                        HandleException(ProcessException);
                        this.Close();
                    }));
                }
                else
                {
                    this.Hide();
                    HandleException(ProcessException);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Opens the finishing step after the installation has completed.
        /// </summary>
        private void DoNext(object sender, object eventAgrs)
        {
            // A new FFinished is created on every call, with this form as its previous step and
            // the shared state.
            NextStep = new FFinished(CurrentStateDictionary);
            NextStep.PreviousStep = this;
            NextStep.StartPosition = FormStartPosition.CenterScreen;

            // When called off the UI thread, hiding and starting the next step are marshalled
            // through Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Hide();
                    NextStep.DoPerformStep();
                }));
            }
            else
            {
                this.Hide();
                NextStep.DoPerformStep();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Call it's original method
            base.OnClosing(e);
        }

        private void DoProgressBar()
        {
            // Blocks this worker until DoInstall sets the event; as a manual-reset event it stays
            // signalled afterwards.
            WaitHandle.WaitAny(new WaitHandle[] { mreSignalInstallationFinished });

            lock (pbarLock)
            {
                DoCompleteProgressBar();
            }

            SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
        }

        private void DoProggressMessage(string message)
        {
            DoShowProgressMessage(message);
        }

        public void DoAdvertiement()
        {

        }

        private void FProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
