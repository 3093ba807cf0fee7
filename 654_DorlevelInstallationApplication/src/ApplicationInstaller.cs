using System;
using System.Collections;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;

namespace Dorlevel.Installation.Application
{
    /// <summary>
    /// Drives the application (services) setup in three phases, each through ApplicationInstallUtil:
    /// DoBeforeInstall stops the running services, DoInstall copies the files, installs the
    /// services and registers the COM files, DoAfterInstall writes the configuration, sets up the
    /// environment and starts the services. DoUninstall removes the services.
    /// </summary>
    public class ApplicationInstaller : DorlevelBaseInstaller, IDorlevelInstaller
    {
        /// <summary>
        /// One instance serves every phase, so whatever ApplicationInstallUtil keeps between calls
        /// carries from DoBeforeInstall through DoUninstall.
        /// </summary>
        private readonly ApplicationInstallUtil fInstallUtil = new ApplicationInstallUtil();
        private readonly IDictionary fState;
        private MessageHandler fOnInstallationStep;

        public ApplicationInstaller(IDictionary state)
            : base(state)
        {
            // Kept for DoApplicationConfiguration in DoAfterInstall; the same dictionary also goes
            // to the base installer.
            fState = state;
        }

        /// <summary>
        /// Handlers go into the list on MessageListener, as the other installers do.
        /// </summary>
        public event MessageHandler OnMessage
        {
            add { MessageListener.MessageListeners.Add(value); }
            remove { MessageListener.MessageListeners.Remove(value); }
        }

        public event MessageHandler OnInstallationStep
        {
            // Removing the last handler leaves the field null, which RaiseInstallationStep checks
            // before calling.
            add { fOnInstallationStep = (MessageHandler)Delegate.Combine(fOnInstallationStep, value); }
            remove { fOnInstallationStep = (MessageHandler)Delegate.Remove(fOnInstallationStep, value); }
        }

        /// <summary>
        /// Must run first: it starts the logging that DoAfterInstall ends.
        /// </summary>
        public void DoBeforeInstall()
        {
            DorlevelSetupInfo setupInfo = new DorlevelSetupInfo
            {
                SetupApplicationName = DorlevelResourceManager.GetString("AppSetupTitle"),
                StartDateTime = DateTime.Now,
                MSILogFile = ""
            };

            // Logging starts here and is ended at the close of DoAfterInstall.
            base.StartLogging(setupInfo);
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppCheckEnvBeforeInstall"));
            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupStepBeforeInstall"));

            // Stops the services before DoInstall copies files over them.
            fInstallUtil.DoEnviromentConfigBeforeInstall();

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppEnvCheckingFinished"));
        }

        public void DoInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppInstallStarted"));

            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepDeploy"));
            fInstallUtil.DeployApplication();

            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepInstallingServices"));
            // Services are installed only after their files are deployed, and COM registration
            // comes last.
            fInstallUtil.InstallServices();

            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepRegisterCOMs"));
            fInstallUtil.DoCOMsRegistration();

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppInstallFinished"));
        }

        public void DoAfterInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppCheckingEnvAfterInstall"));
            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupStepAfterInstall"));

            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepConfiguration"));
            // Configuration is written before StartServices, so the services start with the new
            // settings.
            fInstallUtil.DoApplicationConfiguration(fState);

            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepEnviromentSetting"));
            fInstallUtil.DoEnviromentConfigAfterInstall();

            RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepStartingServices"));
            fInstallUtil.StartServices();

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppCheckingEnvFinishedAfterInstall"));

            // Reached only when every step above returned without throwing.
            base.EndLogging();
        }

        public void DoUninstall()
        {
            // Starts no logging and raises no step or message.
            fInstallUtil.UninstallServices();
        }

        private void RaiseInstallationStep(string step)
        {
            // Null when nothing subscribed to OnInstallationStep.
            if (RCCoreLib.Assigned(fOnInstallationStep))
            {
                fOnInstallationStep(step);
            }
        }
    }
}
