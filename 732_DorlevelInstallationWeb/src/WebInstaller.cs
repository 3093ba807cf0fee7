/*
 * Runs the web setup in three phases over the shared state dictionary. DoBeforeInstall starts
 * logging and rejects the install when IIS.New yields no object. DoInstall deploys the site,
 * writes web config and configures IIS through WebInstallUtil. DoAfterInstall applies application
 * and environment configuration, creates a link and ends logging. Logging starts in the first
 * phase and ends in the last, so callers must call the phases in that order. Message and log
 * subscribers are stored in MessageListener's lists, while step subscribers are held on this
 * object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Resources;
using Dorlevel.Configuration;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;
using Dorlevel.Core;
using Dorlevel.Installation.Web;
using System.Text;

namespace Dorlevel.Installation.Web
{
    public class WebInstaller : DorlevelBaseInstaller, IDorlevelInstaller
    {
        MessageHandler fOnInstallationStep;

        #region OnMessage
        /// <summary>
        /// Subscribers go into MessageListener.MessageListeners rather than this object, so
        /// MessageListener.RaiseMessage calls reach them.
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
        #endregion

        #region OnLog
        public event LogHandler OnLog
        {
            add
            {
                MessageListener.LogListeners.Add(value);
            }

            remove
            {
                MessageListener.LogListeners.Remove(value);
            }
        }
        #endregion

        #region OnInstallationStep
        /// <summary>
        /// Unlike OnMessage and OnLog, step handlers are kept per instance in fOnInstallationStep
        /// and raised through RaiseInstallationStep.
        /// </summary>
        public event MessageHandler OnInstallationStep
        {
            add
            {
                this.fOnInstallationStep += value;
            }
            remove
            {
                this.fOnInstallationStep -= value;
            }
        }
        #endregion

        #region InstallUtil
        private WebInstallUtil fInstallUtil;
        internal WebInstallUtil InstallUtil
        {
            get
            {
                return this.fInstallUtil;
            }
        }
        #endregion 

        #region CurrentState
        private System.Collections.IDictionary fCurrentState;
        #endregion

        #region Constructors

        /// <summary>
        /// The state dictionary is kept so every WebInstallUtil call in the later phases works on
        /// the same settings gathered by the wizard.
        /// </summary>
        public WebInstaller(System.Collections.IDictionary state) : base(state)
        {
            fInstallUtil = new WebInstallUtil();
            fCurrentState = state;
        }
        #endregion

        #region IDorlevelInstaller Interface

        #region DoBeforeInstall
        public void DoBeforeInstall()
        {
            DorlevelSetupInfo currentSetupInfo = new DorlevelSetupInfo { SetupApplicationName = DorlevelResourceManager.GetString("WebSetupTitle"), StartDateTime = DateTime.Now, MSILogFile = "" };

            this.StartLogging(currentSetupInfo);
            this.RaiseInstallationStep(DorlevelResourceManager.GetString("WebSetupStepBeforeInstall"));
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebCheckEnvBeforeInstall"));

            #region Check Environment for Installation
            // Despite its name, envIsOK is set to true when a requirement is missing, and that is
            // what triggers the exception below. Each missing requirement adds a "- " line
            // followed by a blank line to sb.
            bool envIsOK = false;
            StringBuilder sb = new StringBuilder();

            IIS iis;
            iis = IIS.New();
            if (RCCoreLib.NotAssigned(iis))
            {
                sb.Append(@"- " + DorlevelResourceManager.GetString("SetupRequirementVerIIS6"));
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                envIsOK = true;
            }
            
            if (envIsOK)
            {
                // Built as header + ":" + two newlines + the requirement lines + the closing
                // sentence. For example, with IIS missing the result is the header, a blank line,
                // "- " plus the IIS requirement text, a blank line, then the must-finish text.
                string errorMessage = DorlevelResourceManager.GetString("WebSetupRequirementMsg")
                    + @":" + Environment.NewLine + Environment.NewLine + sb.ToString()
                        + DorlevelResourceManager.GetString("WebSetupMustFinished");

                InstallException ex = new InstallException(errorMessage);
                ex.Type = ExceptionType.Error;
                throw ex;
            }
            
            #endregion

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebEnvCheckingFinished"));

        }
        #endregion

        #region DoInstall
        /// <summary>
        /// Deployment and web config run before IIS configuration, each group announced as its own
        /// step.
        /// </summary>
        public void DoInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebInstallStarted"));

            this.RaiseInstallationStep(DorlevelResourceManager.GetString("WebDeploymentStep"));
            this.InstallUtil.DeployWebSite(this.fCurrentState);
            this.InstallUtil.DoWebConfig(this.fCurrentState);

            this.RaiseInstallationStep(DorlevelResourceManager.GetString("WebIISConfigStep"));
            this.InstallUtil.DoIISConfig(this.fCurrentState);            

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebInstallFinished"));
        }
        #endregion

        #region DoAfterInstall
        /// <summary>
        /// Runs application configuration, environment configuration and link creation in that
        /// order, then EndLogging closes the logging started in DoBeforeInstall.
        /// </summary>
        public void DoAfterInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupInstallationAfterStepStarting"));

            this.RaiseInstallationStep(DorlevelResourceManager.GetString("AppSetupInstallStepConfiguration"));
            this.InstallUtil.DoApplicationConfiguration(this.fCurrentState);

            this.RaiseInstallationStep(DorlevelResourceManager.GetString("WebSetupInstallationAfterStepTitle"));
            this.InstallUtil.DoEnviromentConfig();          

            this.InstallUtil.CreateLink();

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupInstallationAfterStepFinished"));

            this.EndLogging();
        }
        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// Raises the step only when at least one handler is attached, since invoking a null
        /// delegate would throw.
        /// </summary>
        private void RaiseInstallationStep(string step)
        {
            if (RCCoreLib.Assigned(this.fOnInstallationStep))
                this.fOnInstallationStep(step);
        }
        #endregion
    }
}
