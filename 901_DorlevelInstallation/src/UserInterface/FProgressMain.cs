/*
 * Runs an installer as a wizard step and shows its progress in the base form's content panel, with
 * Cancel as the only visible navigation button. DoInstall runs the installer's before, main and
 * after phases and stores any exception in ProcessException instead of throwing it. The progress
 * helpers move their updates onto the UI thread when called from another thread. Subclasses supply
 * the installer through DoInitInstaller, which runs after all base constructor hooks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Dorlevel.Core;
namespace Dorlevel.Installation.UserInterface
{
    public partial class FProgressMain : FInstallationMain
    {
        /// <summary>
        /// Set only when an install phase throws; callers read it after DoInstall to detect
        /// failure.
        /// </summary>
        protected Exception ProcessException;

        /// <summary>
        /// DorlevelInstaller
        /// </summary>
        protected IDorlevelInstaller DorlevelInstaller { get; set; }

        public FProgressMain()
            : base()
        {
            // Runs after base() has built the base layout, because this layout adds its panels to
            // the inherited pnlContentPlace.
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor has already run all hooks by this point, so DorlevelInstaller is
        /// still unset while they run.
        /// </summary>
        public FProgressMain(IDictionary state)
            : base(state)
        {
            // The base hook is empty, so a subclass must assign DorlevelInstaller here before
            // DoInstall is used.
            DoInitInstaller(state);
        }

        protected override void DoBeforeInitializeComponent()
        {
            base.DoBeforeInitializeComponent();
        }

        /// <summary>
        /// The base layout must be built first because it creates pnlContentPlace, which this
        /// class's InitializeComponent fills.
        /// </summary>
        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
            // These calls override the base settings, which leave Next visible.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
        }

        protected virtual void DoInitInstaller(IDictionary state)
        {
        }

        protected virtual void DoInstall()
        {

            try
            {
                // The phases run in order, and an exception in one skips the phases after it.
                DorlevelInstaller.DoBeforeInstall();
                DorlevelInstaller.DoInstall();
                DorlevelInstaller.DoAfterInstall();
            }
            catch (Exception ex)
            {
                ProcessException = ex;
            }
            finally
            {
                // The installer is disposed whether or not the install succeeded.
                DorlevelBaseInstaller Installer = DorlevelInstaller as DorlevelBaseInstaller;
                Installer.Dispose();
            }
        }

        protected virtual void DoCompleteProgressBar()
        {
            if (this.InvokeRequired)
            {
                ProgressBar.Invoke((MethodInvoker)delegate
                {
                    // With Step set to Maximum, one PerformStep fills the bar: Value 0 and Maximum
                    // 100 give 100. Switching from Marquee to Continuous makes that fill visible.
                    ProgressBar.Step = ProgressBar.Maximum;
                    ProgressBar.Style = ProgressBarStyle.Continuous;
                     ProgressBar.PerformStep();
                });
            }
            else
            {
                ProgressBar.Step = ProgressBar.Maximum;
                ProgressBar.Style = ProgressBarStyle.Continuous;
                ProgressBar.PerformStep();
            }
        }


        protected virtual void DoShowProgressMessage(String msg)
        {
            if (this.InvokeRequired)
            {
                ProgressMessage.Invoke((MethodInvoker)delegate
                {
                    ProgressMessage.Text = msg;
                });
            }
            else
            {
                ProgressMessage.Text = msg;
            }
        }

        protected void SetProgressBarTitle(String title)
        {
            if (this.InvokeRequired)
            {
                ProgressBarTitle.Invoke((MethodInvoker)delegate
                {
                    ProgressBarTitle.Text = title;
                });
            }
            else
            {
                ProgressBarTitle.Text = title;
            }
        }
       

    }
}
