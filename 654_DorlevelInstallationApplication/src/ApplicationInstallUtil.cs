/*
 * Carries out the application setup steps listed in the Redcode setup section of the
 * configuration. It copies deployment files and folders; stops, uninstalls, installs and starts
 * the configured Windows services; sets MSDTC network options; adds firewall entries; registers
 * COM type libraries; and writes service settings into the application config and the setup
 * parameters. Each step reports its progress through MessageListener.RaiseMessage. Most per-item
 * failures are caught and reported so the loop moves on to the next item. The class keeps no
 * state, and each public method reads the setup section again when it runs.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Dorlevel.Configuration;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;
using Dorlevel.Core;

namespace Dorlevel.Installation.Application
{
    /// <summary>
    /// Stateless helper: each public method is one independent setup step, and every path from the
    /// configuration is resolved through DorlevelEnviroment.GetRealPath.
    /// </summary>
    public class ApplicationInstallUtil
    {
        #region Public Methods

        /// <summary>
        /// Returns whatever DorlevelRegistry50.IsInstalled reports; no other state is read.
        /// </summary>
        public bool Check50Installation()
        {
            DorlevelRegistry50 reg = new DorlevelRegistry50();
            return reg.IsInstalled();
        }

        /// <summary>
        /// Copies every deployment transfer element. FolderTransfer elements copy a whole
        /// directory, and any other assigned type copies a single file, passing the element's
        /// Overwrite flag through. This is the only method here that calls
        /// DorlevelEnviroment.LoadEnviromentVariables before resolving paths.
        /// </summary>
        public void DeployApplication()
        {
            DorlevelEnviroment.LoadEnviromentVariables();
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppDeploymentStarted"));
            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            foreach (TransferElement element in setupSection.ApplicationSetup.Deployment)
            {
                // Elements with no transfer type are skipped without any start or finish message.
                if (!RCCoreLib.Assigned(element.TransferType))
                {
                    continue;
                }

                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TransferStarting"), element.Name));

                if (element.TransferType.Value == Dorlevel.Configuration.TransferType.FolderTransfer)
                {
                    // The destination directory is created before the source is checked. A folder
                    // element whose source is missing still leaves an empty destination directory
                    // behind.
                    DirectoryInfo destinationDir = GetDestinationDirectory(element.Destination);
                    DirectoryInfo sourceDir = GetSourceDirectory(element.Source);

                    // GetSourceDirectory returns null for a missing source. Such an element is
                    // then skipped and only its start and finish messages are raised.
                    if (RCCoreLib.Assigned(destinationDir) && RCCoreLib.Assigned(sourceDir))
                    {
                        Dorlevel.Configuration.Install.DorlevelDirectory.CopyAll(sourceDir, destinationDir, element.Overwrite);
                    }
                }
                else
                {
                    // The destination file path is only resolved, not checked for existence. The
                    // source path comes back as an empty string when the file does not exist.
                    string destinationFile = GetDestinationFilePath(element.Destination);
                    string sourceFile = GetSourceFilePath(element.Source);

                    if (RCCoreLib.Assigned(destinationFile) && RCCoreLib.Assigned(sourceFile))
                    {
                        Dorlevel.Configuration.Install.DorlevelDirectory.CopyFile(sourceFile, destinationFile, element.Overwrite);
                    }
                }

                // Raised for every typed element, including those skipped because a path could not
                // be resolved.
                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TransferFinished"), element.Name));
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppDeploymentFinished"));
        }

        /// <summary>
        /// For each configured service, first uninstalls an existing service with the same name,
        /// then installs it from its assembly. Each part has its own try/catch, so a failed
        /// uninstall is reported and the install is still attempted. A failed install only affects
        /// that one service.
        /// </summary>
        public void InstallServices()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("InstallingServices"));

            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            // With no setup section or no services list, only the start and finish messages are
            // raised.
            if (setupSection != null && setupSection.ApplicationSetup.Services != null)
            {
                // One installer and one log file serve all services. The log file name is appended
                // directly to the string returned by GetPersonalDirectory.
                DorlevelServiceInstaller installer = new DorlevelServiceInstaller(string.Format("{0}{1}.log", DorlevelDirectory.GetPersonalDirectory(), "RedCode Application Service Install"));
                foreach (ServiceConfigElement element in setupSection.ApplicationSetup.Services)
                {
                    if (DorlevelServiceController.Exist(element.Name))
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("UninstallingExistingService"), element.Name));

                        try
                        {
                            new DorlevelServiceController(element.Name, element.DisplayName);
                            installer.Uninstall(element.Name);
                        }
                        catch (Exception ex)
                        {
                            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("CanNotUninstallServiceError"), element.Name, ex.Message));
                        }
                    }

                    try
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("InstallingService"), element.Name));
                        // Account type and start mode come straight from the service element. Only
                        // the assembly path is resolved through GetRealPath.
                        installer.Install(DorlevelEnviroment.GetRealPath(element.AssemblyName),
                                            element.Name,
                                            element.DisplayName,
                                            element.Description,
                                            element.ServiceAccountType,
                                            element.StartMode);
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("InstallingServiceFinished"), element.Name));
                    }
                    catch (Exception ex)
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("CanNotInstallService"), element.Name, ex.Message));
                    }
                }
            }
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ServiceInstallationFinished"));
        }

        /// <summary>
        /// Uninstalls each configured service that currently exists. Unlike the other steps, its
        /// messages are literal English text rather than resource strings.
        /// </summary>
        public void UninstallServices()
        {
            MessageListener.RaiseMessage("Uninstalling service(s)");

            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            if (setupSection != null && setupSection.ApplicationSetup.Services != null)
            {
                DorlevelServiceInstaller installer = new DorlevelServiceInstaller("c:\\Redcode Service Uninstall.log");
                foreach (ServiceConfigElement element in setupSection.ApplicationSetup.Services)
                {
                    MessageListener.RaiseMessage(string.Format("Uninstalling service {0}", element.Name));
                    try
                    {
                        // The existence check sits inside the try, so an exception from it is
                        // reported for that service and the loop goes on.
                        if (DorlevelServiceController.Exist(element.Name))
                        {
                            installer.Uninstall(element.Name);
                        }

                        // Raised as well when the service did not exist and nothing was
                        // uninstalled.
                        MessageListener.RaiseMessage(string.Format("{0} service is uninstalled", element.Name));
                    }
                    catch (Exception ex)
                    {
                        MessageListener.RaiseMessage(string.Format("{0} service can not unisntalled. {1}", element.Name, ex.Message));
                    }
                }
            }

            MessageListener.RaiseMessage("Service(s) uninstallation finished");
        }

        /// <summary>
        /// Stops every configured service that currently exists. There is no try/catch here, so an
        /// exception from Exist or Stop ends the loop, skips the final message and reaches the
        /// caller.
        /// </summary>
        public void DoEnviromentConfigBeforeInstall()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("StoppingService"));

            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            if (setupSection != null &&
                setupSection.ApplicationSetup.Services != null)
            {
                foreach (ServiceConfigElement element in setupSection.ApplicationSetup.Services)
                {
                    if (DorlevelServiceController.Exist(element.Name))
                    {
                        DorlevelServiceController controller = new DorlevelServiceController(element.Name, element.DisplayName);
                        controller.Stop();
                    }
                }
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("StoppedService"));
        }

        /// <summary>
        /// Same shape as the stopping step but calls Start. An exception likewise stops the loop
        /// and propagates to the caller.
        /// </summary>
        public void StartServices()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppServicesStarting"));

            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            if (setupSection != null &&
                setupSection.ApplicationSetup.Services != null)
            {
                foreach (ServiceConfigElement element in setupSection.ApplicationSetup.Services)
                {
                    if (DorlevelServiceController.Exist(element.Name))
                    {
                        DorlevelServiceController controller = new DorlevelServiceController(element.Name, element.DisplayName);
                        controller.Start();
                    }
                }
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppServicesStarted"));
        }

        /// <summary>
        /// Runs in two independent phases: first the MSDTC network settings, then firewall entries
        /// for each configured service. The firewall phase runs whatever the outcome of the MSDTC
        /// phase.
        /// </summary>
        public void DoEnviromentConfigAfterInstall()
        {
            // DTC Settings
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("MSDTCConfigStarted"));

            MSDTC dtc = MSDTC.GetDTCConfig();
            // Whenever MSDTC raises OnRestartingService, the user is asked through a Yes/No
            // dialog, and the answer is written to args.Confirm.
            dtc.OnRestartingService += new ServiceRestartHandler(DoWindowsServiceRestartConfirmation);

            // The six flags are written, saved and followed by a restart only when at least one of
            // them is off. When all six are already on, only the start and finish messages appear.
            if (!dtc.NetworkDTCAccess ||
                !dtc.AllowRemoteClient ||
                !dtc.AllowRemoteAdministration ||
                !dtc.EnableXATransactions ||
                !dtc.AllowInbound ||
                !dtc.AllowOutbound)
            {
                dtc.NetworkDTCAccess = true;
                dtc.AllowRemoteClient = true;
                dtc.AllowRemoteAdministration = true;
                dtc.EnableXATransactions = true;
                dtc.AllowInbound = true;
                dtc.AllowOutbound = true;

                MessageListener.RaiseMessage(DorlevelResourceManager.GetString("MSDTCConfigSaving"));
                // A save failure is reported, but the restart below is still attempted.
                try
                {
                    dtc.SaveConfiguration();
                    MessageListener.RaiseMessage(DorlevelResourceManager.GetString("MSDTCConfigSaved"));
                }
                catch (Exception ex)
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("MSDTCConfigSaveError"), ex.Message));
                }

                try
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceRestarting"), "MSDTC"));
                    // Restart signals a refused or failed restart by returning false, which is
                    // reported differently from an exception thrown during the restart.
                    if (dtc.Restart())
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceRestarted"), "MSDTC"));
                    }
                    else
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceCanNotBeRestarted"), "MSDTC"));
                    }
                }
                catch (Exception ex)
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceRestartingError"), "MSDTC", ex.Message));
                }
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("MSDTCConfigFinished"));

            // Manage Firewall list
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AddingServiceFirewallList"));

            MicrosoftFirewallManager firewallManager = new MicrosoftFirewallManager();
            // The setup section is read here for the firewall phase only. The MSDTC phase above
            // does not depend on it.
            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            if (setupSection != null && setupSection.ApplicationSetup.Services != null)
            {
                foreach (ServiceConfigElement element in setupSection.ApplicationSetup.Services)
                {
                    // Each service's executable, resolved from AssemblyName, becomes an active
                    // firewall entry named after the service.
                    FirewallItem item = new FirewallItem()
                    {
                        Active = true,
                        ApplicationDescription = element.Description,
                        ApplicationName = element.Name,
                        ApplicationPath = DorlevelEnviroment.GetRealPath(element.AssemblyName)
                    };

                    try
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppSetupAddingFirewallItem"), item.ApplicationPath));
                        firewallManager.AddItem(item);
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppSetupAddingFirewallItemFinished"), item.ApplicationPath));
                    }
                    catch (Exception ex)
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppSetupAddingFirewallItemError"), ex.Message));
                    }
                }
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("ServiceAddedToFirewallList"));
        }

        /// <summary>
        /// Registers each COM element whose FileType is tlb as a .NET assembly into its resolved
        /// target directory. Elements of any other type pass through without a message.
        /// </summary>
        public void DoCOMsRegistration()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("COMRegistrationStarted"));

            DorlevelSetupSection setupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;
            COMRegistration registration = new COMRegistration();

            // Declared outside the try so the catch block can include the resolved path in its
            // error message.
            string filepath;

            foreach (COMConfigElement element in setupSection.ApplicationSetup.COMs)
            {
                // Resolved outside the try, so an exception thrown by GetRealPath is not caught by
                // this loop.
                filepath = DorlevelEnviroment.GetRealPath(element.FilePath);
                try
                {
                    if (element.FileType.Value == COMConfigElement.COMFileType.tlb)
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RegisteringTBLStarting"), filepath));
                        // A missing file is reported and not registered. The finished message is
                        // still raised for it.
                        if (File.Exists(filepath))
                        {
                            registration.RegisterDotNetAssembly(filepath, element.Name, DorlevelEnviroment.GetRealPath(element.TargetDirectory));
                        }
                        else
                        {
                            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RegisteringTBLNotExist"), filepath));
                        }
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RegisteringTBLFinished"), filepath));
                    }
                }
                catch (Exception ex)
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppSetupErrorCOMRegistration"), filepath, ex.Message));
                }
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("COMRegistrationFinished"));
        }

        /// <summary>
        /// Reads state["serviceconfigs"] and walks it as a List&lt;object&gt; whose items are
        /// RedcodeNTService or RedcodeSQLReportService. Each item is added to the application
        /// config file and also recorded as "appsetup" setup parameters. If that key is not
        /// assigned, only the start and finish messages are raised.
        /// </summary>
        public void DoApplicationConfiguration(System.Collections.IDictionary state)
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigEditingStarted"));

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigServiceConfStarted"));
            if (RCCoreLib.Assigned(state["serviceconfigs"]))
            {
                System.Collections.Generic.List<object> serviceConfigList = state["serviceconfigs"] as System.Collections.Generic.List<object>;
                // The config file path is resolved once and shared by all items.
                RedcodeAppCofiguration appConfig = new RedcodeAppCofiguration(GetAppConfigFilePath());

                foreach (object item in serviceConfigList)
                {
                    if (item is RedcodeNTService)
                    {
                        RedcodeNTService ntServie = item as RedcodeNTService;
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigNTSvcAdding"), ntServie.Name));

                        appConfig.AddNTService(ntServie);

                        string keyName = "";
                        string portKey = "";

                        // Maps known service names, compared case-insensitively, to parameter
                        // keys. For example, a service named "BllService" stores its Machine under
                        // "bllserviceName" and its Port, as text, under "bllservicePort".
                        if (ntServie.Name.Equals("ntfservice", StringComparison.InvariantCultureIgnoreCase))
                        {
                            keyName = "ntfserviceName";
                            portKey = "ntfservicePort";
                        }
                        else if (ntServie.Name.Equals("ajmservice", StringComparison.InvariantCultureIgnoreCase))
                        {
                            keyName = "ajmserviceName";
                            portKey = "ajmservicePort";
                        }
                        else if (ntServie.Name.Equals("bllservice", StringComparison.InvariantCultureIgnoreCase))
                        {
                            keyName = "bllserviceName";
                            portKey = "bllservicePort";
                        }
                        else if (ntServie.Name.Equals("dataservice", StringComparison.InvariantCultureIgnoreCase))
                        {
                            keyName = "dataserviceName";
                            portKey = "dataservicePort";
                        }
                        else if (ntServie.Name.Equals("reportservice", StringComparison.InvariantCultureIgnoreCase))
                        {
                            keyName = "reportserviceName";
                            portKey = "reportservicePort";
                        }
                        else if (ntServie.Name.Equals("traceservice", StringComparison.InvariantCultureIgnoreCase))
                        {
                            keyName = "traceserviceName";
                            portKey = "traceservicePort";
                        }

                        // These calls run whether or not the name matched one of the six known
                        // services.
                        DorlevelSetupParameterManager.AddParameter("appsetup", keyName, ntServie.Machine);
                        DorlevelSetupParameterManager.AddParameter("appsetup", portKey, ntServie.Port.ToString());

                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigNTSvcAddingFinished"), ntServie.Name));
                    }
                    else if (item is RedcodeSQLReportService)
                    {
                        RedcodeSQLReportService sqlReport = item as RedcodeSQLReportService;
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigReportSvcAdding"), sqlReport.ReportProject));

                        appConfig.AddSQLReportService(sqlReport);

                        // Project, URL and user name are stored as parameters, but the password is
                        // only passed to the config through AddSQLReportService.
                        DorlevelSetupParameterManager.AddParameter("appsetup", "sqlreportingserviceproject", sqlReport.ReportProject);
                        DorlevelSetupParameterManager.AddParameter("appsetup", "sqlreportingserviceurl", sqlReport.URL);
                        DorlevelSetupParameterManager.AddParameter("appsetup", "sqlreportingserviceuser", sqlReport.UserName);

                        // The credential flag is added as "True" when a user name or a password is
                        // assigned. When neither is assigned, no credential parameter is added at
                        // all.
                        if (RCCoreLib.Assigned(sqlReport.UserName) ||
                            RCCoreLib.Assigned(sqlReport.Password))
                        {
                            DorlevelSetupParameterManager.AddParameter("appsetup", "sqlreportingservicecredential", "True");
                        }

                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigReportSvcAddingFinished"), sqlReport.ReportProject));
                    }
                    else
                    {
                        // An unrecognized item is reported and the loop moves on to the next one.
                        MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppErrorUnknowSvcConfig"));
                    }
                }
            }
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigServiceConfFinished"));

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigEditingFinished"));
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Handler bound in DoEnviromentConfigAfterInstall. It shows a modal Yes/No box from
        /// args.Message and args.Caption and sets Confirm to true only for Yes.
        /// </summary>
        private void DoWindowsServiceRestartConfirmation(ServiceRestartingArgs args)
        {
            args.Confirm = MessageBox.Show(args.Message, args.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Reads the setup section without a null check and resolves the configured
        /// AppConfigFilePath through GetRealPath.
        /// </summary>
        private string GetAppConfigFilePath()
        {
            return DorlevelEnviroment.GetRealPath(DorlevelSetupConfigurationManager.RedcodeSetupSection.ApplicationSetup.AppConfigFilePath);
        }

        /// <summary>
        /// No existence check is made, because the destination file may not exist yet.
        /// </summary>
        private string GetDestinationFilePath(string filePath)
        {
            string dest = DorlevelEnviroment.GetRealPath(filePath);

            return dest;
        }

        /// <summary>
        /// Returns the resolved path only when the file exists, and an empty string otherwise.
        /// </summary>
        private string GetSourceFilePath(string filePath)
        {
            string source = DorlevelEnviroment.GetRealPath(filePath);
            if (File.Exists(source))
            {
                return source;
            }

            return string.Empty;
        }

        /// <summary>
        /// Directory.CreateDirectory on a path that already exists creates nothing and just returns
        /// its DirectoryInfo. A missing source gives null rather than being created.
        /// </summary>
        private DirectoryInfo GetSourceDirectory(string directoryPath)
        {
            string source = DorlevelEnviroment.GetRealPath(directoryPath);
            if (Directory.Exists(source))
            {
                return Directory.CreateDirectory(source);
            }

            return null;
        }

        /// <summary>
        /// Creates the resolved directory together with any missing parents. An existing directory
        /// is returned unchanged.
        /// </summary>
        private DirectoryInfo GetDestinationDirectory(string directoryPath)
        {
            return Directory.CreateDirectory(DorlevelEnviroment.GetRealPath(directoryPath));
        }

        #endregion Private Methods
    }
}
