/*
 * Shows the progress page of the Outlook wizard. DoPerformStep starts a worker thread that runs
 * the install, and a second thread that waits on a reset event. The install thread sets that event
 * when it finishes, and the waiting thread then completes the progress bar and enables Next.
 * Installer messages and step titles arrive from the worker thread and are marshalled to the form,
 * and Next moves on to the finished page.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Dorlevel.Installation.UserInterface;
using Dorlevel.Installation;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;

namespace Dorlevel.Installation.Outlook.UserInterface
{
    public class FProgress : FProgressMain
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts unsignalled and is set once by DoInstall after base.DoInstall returns. It is
        /// never reset, and setting it releases DoProgressBar.
        /// </summary>
        private readonly ManualResetEvent mreSignalInstallationFinished = new ManualResetEvent(false);
        private readonly Object pbarLock = new Object();

        public FProgress()
        {
            InitializeComponent();
        }

        public FProgress(IDictionary state)
            : base(state)
        {
        }

        /// <summary>
        /// The parameterless constructor calls InitializeComponent directly; this override calls it
        /// after the base version.
        /// </summary>
        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            this.OnNextClick += new NextClickHanler(DoNext);
        }

        protected override void DoInitInstaller(IDictionary state)
        {
            base.DoInitInstaller(state);
            // Creating OutlookAddinInstaller connects to Outlook through OutlookInstallUtil, and
            // its OnMessage subscription joins the shared listener list.
            DorlevelInstaller = new OutlookAddinInstaller(state);
            DorlevelInstaller.OnMessage += new MessageHandler(DoProggressMessage);
            // Each install step title replaces the text shown above the progress bar.
            DorlevelInstaller.OnInstallationStep += new MessageHandler(SetProgressBarTitle);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupTitle"));
            SetCurrentStepTitle(Configuration.Install.DorlevelResourceManager.GetString("OutlookPropertySetingStepTitle"));
            SetProgressBarTitle(Configuration.Install.DorlevelResourceManager.GetString("OutlookProgressBarTitle"));
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
            // Only Next is visible, and it stays disabled until DoProgressBar enables it after the
            // install, so the page cannot be left mid-install.
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Help, false);
            SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
        }

        public override void DoPerformStep()
        {
            // The worker threads start before base.DoPerformStep, so the install runs off the
            // calling thread.
            Thread tPBar = new Thread(new ThreadStart(DoProgressBar));
            tPBar.Start();
            Thread tAdvertisment = new Thread(new ThreadStart(DoAdvertiement));
            tAdvertisment.Start();
            Thread tInstall = new Thread(new ThreadStart(DoInstall));
            tInstall.Start();
            base.DoPerformStep();
        }

        protected override void DoInstall()
        {
            base.DoInstall();
            // The event is set before the exception check, so the progress-bar thread is released
            // even when an exception was recorded.
            mreSignalInstallationFinished.Set();
            if (ProcessException.Assigned())
            {
                // When this runs on the install thread, the exception is handled and the form
                // hidden on the UI thread through Invoke. The return prevents doing it a second
                // time.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        HandleException(ProcessException);
                        this.Hide();
                    });
                    return;
                }
                HandleException(ProcessException);
                this.Hide();
            }
        }
        
        private void DoNext(object sender, object eventAgrs)
        {
            // A new FFinished page is built on each Next click, given the same state dictionary
            // and linked back to this page.
            NextStep = new FFinished(CurrentStateDictionary);
            NextStep.PreviousStep = this;
            NextStep.StartPosition = FormStartPosition.CenterScreen;
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    this.Hide();
                    NextStep.DoPerformStep();
                });
                return;
            }
            this.Hide();
            NextStep.DoPerformStep();
        }

        private void DoProgressBar()
        {
            // Blocks this thread until the install signals; with a single handle, WaitAny returns
            // only once that event is set.
            WaitHandle.WaitAny(new WaitHandle[] { mreSignalInstallationFinished });
            lock (pbarLock)
            {
                DoCompleteProgressBar();
            }
            SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
        }

        private void DoProggressMessage(string message)
        {
            if (this.InvokeRequired)
            {
                // Invokes through the ProgressMessage control so the text update runs on the UI
                // thread.
                ProgressMessage.Invoke((MethodInvoker)delegate
                {
                    DoShowProgressMessage(message);
                });
                return;
            }
            DoShowProgressMessage(message);
        }

        public void DoAdvertiement()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "FProgress";
            this.Text = "FProgress";
            this.ResumeLayout(false);
        }
    }
}
