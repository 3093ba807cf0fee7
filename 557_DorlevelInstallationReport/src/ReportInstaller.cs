/*
 * Runs the report installation as three phases: a prerequisite check, file deployment, and
 * environment configuration. The work is delegated to one ReportInstallUtil, and progress is
 * reported through the static MessageListener and a per-instance step event. DoBeforeInstall
 * starts logging and sets the IIS-restart flag that DoAfterInstall reads, and DoAfterInstall ends
 * logging, so the phases must run in that order on the same instance. ReportInstall is the
 * Installer entry point: its Install fills setup environment variables from the state dictionary
 * and then starts the welcome wizard page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Configuration;
using System.Configuration.Install;
using System.Windows.Forms;
using System.Security.Permissions;
using Dorlevel.Configuration;
using Dorlevel.Configuration.Install;
using InstallException = Dorlevel.Configuration.Install.InstallException;

using Dorlevel.Core;

namespace Dorlevel.Installation.Report
{
    public class ReportInstaller : DorlevelBaseInstaller, IDorlevelInstaller
    {
        private ReportInstallUtil fInstallUtil;
        private MessageHandler fOnInstallationStep;
        /// <summary>
        /// DoBeforeInstall sets this only when the Reporting Services major version is below 10,
        /// and DoAfterInstall restarts IIS only when it is true.
        /// </summary>
        private bool FRestartIIS = false;

        public  ReportInstaller(System.Collections.IDictionary state)
            : base(state) 
        {
            this.fInstallUtil = new ReportInstallUtil();
        }

        internal ReportInstallUtil InstallUtil
        {
            get
            {
                return this.fInstallUtil;
            }
        }

        /// <summary>
        /// Handlers go into the static MessageListener.MessageListeners list rather than this
        /// instance, so they receive messages from every RaiseMessage caller and stay registered
        /// until they are removed.
        /// </summary>
        public event MessageHandler OnMessage
        {
            add
            {
                MessageListener.MessageListeners.Add(value);
            }
            remove
            {
                MessageListener.MessageListeners.Remove(value);
            }
        }

        /// <summary>
        /// Unlike OnMessage, these handlers are kept per instance with Delegate.Combine and
        /// Delegate.Remove, and RaiseInstallationStep invokes them.
        /// </summary>
        public event MessageHandler OnInstallationStep
        {
            add
            {
                this.fOnInstallationStep = (MessageHandler)(Delegate.Combine(this.fOnInstallationStep, value));
            }
            remove
            {
                this.fOnInstallationStep = (MessageHandler)(Delegate.Remove(this.fOnInstallationStep, value));
            }
        }

        /// <summary>
        /// Collects every missing prerequisite into one message instead of stopping at the first.
        /// It then throws an InstallException, so nothing is deployed.
        /// </summary>
        public void DoBeforeInstall()
        {
            DorlevelSetupInfo setupInfo = new DorlevelSetupInfo
            {
                SetupApplicationName = DorlevelResourceManager.GetString("ReportSetupTitle"),
                StartDateTime = DateTime.Now,
                MSILogFile = ""
            };

            base.StartLogging(setupInfo);
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ReportBeforeInstallStarted"));
            RaiseInstallationStep(DorlevelResourceManager.GetString("ReportSetupStepBeforeInstall"));

            // Each missing prerequisite appends "- " plus its text and two line breaks, so the
            // final message lists the items separated by blank lines.
            bool isThereAnyRequirement = false;
            StringBuilder requirementMessage = new StringBuilder();
            if (this.InstallUtil.CheckMSSQLReportService())
            {
                Dorlevel.Configuration.Install.ServiceConfiguration.MSSQLRS.Version MSSQLRSVersion = InstallUtil.GetMSSQLReportSvcVersion();
                // For example, a major version of 9 sets the restart flag and requires IIS, while
                // a major version of 10 or higher skips both. When RCCoreLib.NotAssigned reports
                // the IIS object as missing, IIS is added as a requirement.
                if (MSSQLRSVersion.Major < 10)
                {
                    FRestartIIS = true;

                    Dorlevel.Configuration.Install.ServiceConfiguration.IIS objIIS = Dorlevel.Configuration.Install.ServiceConfiguration.IIS.New();

                    if (RCCoreLib.NotAssigned(objIIS))
                    {
                        requirementMessage.Append("- " + DorlevelResourceManager.GetString("SetupRequirementVerIIS6"));
                        requirementMessage.Append(Environment.NewLine);
                        requirementMessage.Append(Environment.NewLine);
                        isThereAnyRequirement = true;
                    }
                }
            }
            else
            {
                // Without Reporting Services, the version and IIS checks are skipped entirely.
                requirementMessage.Append("- " + DorlevelResourceManager.GetString("RptSetupRequierementMSSQLRS"));
                requirementMessage.Append(Environment.NewLine);
                requirementMessage.Append(Environment.NewLine);
                isThereAnyRequirement = true;
            }

            if (isThereAnyRequirement)
            {
                string message = DorlevelResourceManager.GetString("RptSetupRequirementMsg") + ":" + Environment.NewLine +
                    Environment.NewLine + requirementMessage.ToString() + DorlevelResourceManager.GetString("RptSetupMustFinished");

                InstallException iExp = new InstallException(message);
                iExp.Type = ExceptionType.Error;

                // Throwing here skips the finished message, and logging started above is not ended
                // by this method.
                throw iExp;
            }
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ReportBeforeInstallFinished"));
        }

        public void DoInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ReportInstallStarted"));
            RaiseInstallationStep(DorlevelResourceManager.GetString("ReportSetupStepDeploy"));

            // Any exception from deployment propagates out of DoInstall unhandled.
            this.InstallUtil.DeployReportService();

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ReportInstallFinished"));
        }

        public void DoAfterInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ReportAfterInstallStarted"));
            RaiseInstallationStep(DorlevelResourceManager.GetString("ReportSetupStepAfterInstall"));

            // Policy and extension configuration runs first, so the IIS restart follows the
            // configuration steps.
            this.InstallUtil.DoEnviromentConfiguration();

            if (FRestartIIS)
            {
                // RestartIIS has already reported the failure through MessageListener before this
                // information box is shown.
                if (!InstallUtil.RestartIIS())
                {
                    if (MessageBox.Show(DorlevelResourceManager.GetString("RptSetupIISCanNotRestarted"),
                        DorlevelResourceManager.GetString("SetupInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        string message = DorlevelResourceManager.GetString("RptSetupRequirementMsg") + ":" +
                            Environment.NewLine + Environment.NewLine + "- " + string.Format(DorlevelResourceManager.GetString("MSSQLRptIISAdminMustBeStopped"), "IIS");

                        InstallException iExp = new InstallException(message);
                        iExp.Type = ExceptionType.Error;

                        throw iExp;
                    }
                }
            }
                

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ReportAfterInstallFinished"));

            // Logging ends only here, so it is not ended when an earlier phase throws.
            base.EndLogging();
        }

        private void RaiseInstallationStep(string step)
        {
            // Without subscribers, the step text is dropped.
            if (RCCoreLib.Assigned(this.fOnInstallationStep))
            {
                this.fOnInstallationStep(step);
            }
        }
    }

    [RunInstaller(true)]
    public partial class ReportInstall : Installer
    {
        public ReportInstall()
        {
            InitializeComponent();
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            // The base installation runs first, then saved environment variables are loaded before
            // setupprmfilepath is set from stateSaver.
            base.Install(stateSaver);

            DorlevelEnviroment.LoadEnviromentVariables();
            // The state dictionary must contain setupprmfilepath, because calling ToString on a
            // missing value fails here.
            DorlevelEnviroment.SetEnviromentVariable("setupprmfilepath", stateSaver["setupprmfilepath"].ToString());
            // An installerroot already present in the environment is kept. Otherwise the
            // stateSaver value is used, with the current working directory as the last fallback.
            if (!DorlevelEnviroment.VariableAssigned("installerroot"))
            {
                if (RCCoreLib.Assigned(stateSaver["installerroot"]))
                {
                    DorlevelEnviroment.SetEnviromentVariable("installerroot", stateSaver["installerroot"].ToString());
                }
                else
                {
                    DorlevelEnviroment.SetEnviromentVariable("installerroot", System.Environment.CurrentDirectory);
                }
            }

            // The welcome page receives the same state dictionary, and Install does nothing
            // further once DoPerformStep returns.
            Dorlevel.Installation.Report.UserInterface.FWelcome frmWelcom = new Dorlevel.Installation.Report.UserInterface.FWelcome(stateSaver);
            frmWelcom.TopMost = true;

            frmWelcom.DoPerformStep();
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
        }
    }
}
