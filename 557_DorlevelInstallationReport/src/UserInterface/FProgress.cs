/*
 * Runs the installation step of the report setup wizard on background threads and keeps the wizard
 * from moving on until the install finishes. DoPerformStep starts a progress thread and an install
 * thread. DoInstall runs the base installation and then sets a shared ManualResetEvent.
 * DoProgressBar waits on that event before it completes the bar and enables Next. Installer
 * messages and step names reach the form through handlers wired in DoInitInstaller. If the install
 * left a ProcessException, the form hides, reports it and closes on the UI thread; otherwise Next
 * opens FServiceConfig with the same state dictionary.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;

using Dorlevel.Core;
using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;

namespace Dorlevel.Installation.Report.UserInterface
{
    public class FProgress : Dorlevel.Installation.UserInterface.FProgressMain
    {
        private System.ComponentModel.IContainer components;

        public FProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the shared wizard state dictionary through the base but does not call
        /// InitializeComponent itself; the DoInitializeComponent override adds this form's layout
        /// after the base layout.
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

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            base.OnNextClick += new NextClickHanler(this.DoNext);
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            // Only Next stays visible on this step, and it starts disabled, so the user can only
            // go forward once the progress thread enables it.
            base.SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            //Disable Next button while Processing
            base.SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();

            //Set Form Current Title
            base.SetCurrentFormTitle(DorlevelResourceManager.GetString("ReportSetupTitle"));
            //Set Step Current Title
            base.SetCurrentStepTitle(DorlevelResourceManager.GetString("ReportSetupSvcInstallStepTitle"));
            //Set Form ProgressBar Title
            base.SetProgressBarTitle(DorlevelResourceManager.GetString("ReportProgressBarTitle"));
        }

        protected override void DoInitInstaller(IDictionary state)
        {
            base.DoInitInstaller(state);

            // The installer is built from the same state dictionary the wizard carries. Its
            // OnMessage feeds the progress text, and OnInstallationStep passes each step message
            // to SetProgressBarTitle.
            base.DorlevelInstaller = new ReportInstaller(state);
            base.DorlevelInstaller.OnMessage += new MessageHandler(this.DoProggressMessage);
            base.DorlevelInstaller.OnInstallationStep += new MessageHandler(SetProgressBarTitle);

        }
        /// <summary>
        /// The order in which the progress and install threads start does not matter: the event is
        /// manual-reset, so a signal set before DoProgressBar waits still releases it. The base
        /// step runs on the calling thread while both threads work.
        /// </summary>
        public override void DoPerformStep()
        {
            Thread uiThread = new Thread(new ThreadStart(DoProgressBar));
            uiThread.Start();

            Thread advertisementThread = new Thread(new ThreadStart(DoAdvertiement));
            advertisementThread.Start();

            Thread installThread = new Thread(new ThreadStart(this.DoInstall));
            installThread.Start();

            base.DoPerformStep();
        }

        /// <summary>
        /// Runs on the install thread. The finished event is set before the exception check, so the
        /// bar completes and Next is enabled whichever way the installation ended.
        /// </summary>
        protected override void DoInstall()
        {
            base.DoInstall();

            // ProgressBar's Install Finish Signal
            mreSignalInstallationFinished.Set();

            if (RCCoreLib.Assigned(ProcessException))
            {
                // Form calls must run on the UI thread, so from the install thread the
                // hide-report-close sequence goes through Invoke and finishes before this thread
                // ends.
                if (this.InvokeRequired)
                {
                    MethodInvoker showForm = delegate()
                    {
                        this.Hide();
                        HandleException(ProcessException);
                        this.Close();
                    };
                    this.Invoke(showForm);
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
        /// Builds FServiceConfig over the same state dictionary, links it back to this form, then
        /// hides this form and starts the next step, through Invoke when called off the UI thread.
        /// </summary>
        private void DoNext(object sender, object eventAgrs)
        {
            base.NextStep = new Dorlevel.Installation.Report.UserInterface.FServiceConfig(base.CurrentStateDictionary);
            base.NextStep.PreviousStep = this;

            NextStep.StartPosition = FormStartPosition.CenterScreen;

            if (this.InvokeRequired)
            {
                MethodInvoker showForm = delegate()
                {
                    this.Hide();
                    NextStep.DoPerformStep();
                };
                this.Invoke(showForm);
            }
            else
            {
                this.Hide();
                NextStep.DoPerformStep();
            }
        }

        /// <summary>
        /// Progress thread body: blocks until DoInstall sets the finished event, then completes the
        /// bar under pbarLock and re-enables Next.
        /// </summary>
        private void DoProgressBar()
        {
            WaitHandle[] waitHandles = new WaitHandle[1];
            waitHandles[0] = mreSignalInstallationFinished;

            WaitHandle.WaitAny(waitHandles);

            lock (pbarLock)
            {
                DoCompleteProgressBar();
            }           

            //Enable Next button when Finished
            base.SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
        }

        private void DoProggressMessage(string message)
        {
            DoShowProgressMessage(message);
        }

        public void DoAdvertiement() 
        {
        }
        /// <summary>
        /// Created unsignaled; once DoInstall sets it, it stays set, so any later wait returns at
        /// once.
        /// </summary>
        private ManualResetEvent mreSignalInstallationFinished = new ManualResetEvent(false);
        private object pbarLock = new object();
        private void FProgress_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 451);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "FProgress";
            this.Text = "FProgressMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FProgress_FormClosed);
            this.ResumeLayout(false);

        }

    }

}
