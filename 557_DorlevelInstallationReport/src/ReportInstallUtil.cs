/*
 * Performs the report-server setup work for the installer. It detects the SQL Server Reporting
 * Services instance and its version, copies the deployment entries listed in the setup
 * configuration section, adds code-group policies and data extensions through the configuration
 * file paths that section names, and restarts IIS. Each method builds its own helper objects, so
 * the class keeps no state between calls. Progress and per-item errors go through
 * MessageListener.RaiseMessage, while DeployReportService has no handler, so a failing copy
 * propagates to its caller. Configured paths are resolved with DorlevelEnviroment.GetRealPath
 * before any file-system check.
 */
using System;
using Dorlevel.Configuration;
using System.IO;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;
using System.Windows.Forms;

using Dorlevel.Core;

namespace Dorlevel.Installation.Report
{
    public class ReportInstallUtil
    {
        public bool Check50Installation()
        {
            // The DorlevelRegistry50 instance is used only through its DorlevelRegistry base type,
            // and only its IsInstalled result is kept.
            DorlevelRegistry objHardware50Reg = new DorlevelRegistry50();

            return objHardware50Reg.IsInstalled();
        }

        public bool CheckMSSQLReportService()
        {
            MSSQLRS objMSSQLRS = new MSSQLRS();

            return objMSSQLRS.IsInstalled();
        }

        /// <summary>
        /// A fresh MSSQLRS is created on each call, so callers query the service again instead of
        /// reusing the instance checked in CheckMSSQLReportService.
        /// </summary>
        public MSSQLRS.Version GetMSSQLReportSvcVersion()
        {
            MSSQLRS objMSSQLRS = new MSSQLRS();

            return objMSSQLRS.GetVersion();
        }

        public bool RestartIIS()
        {
            try
            {
                // If IIS.New yields no object, the event subscription on the next line throws, the
                // catch reports the error, and the method returns false.
                IIS iisServ = IIS.New();
                // The handler lets the user approve or refuse the restart through a Yes/No box
                // whenever the IIS object raises OnRestartingService.
                iisServ.OnRestartingService += new ServiceRestartHandler(this.DoMSSQLRSRestartConfirm);
                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceRestarting"), "IIS"));
                // Only a true result from Restart counts as success; a false result or any
                // exception falls through to the false return at the end.
                if (iisServ.Restart())
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceRestarted"), "IIS"));
                    return true;
                }
                else
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceCanNotBeRestarted"), "IIS"));
                }
            }
            catch (Exception ex)
            {
                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceRestartingError"), "IIS", ex.Message));
            }

            return false;
        }

        /// <summary>
        /// Copies each transfer listed in the setup section. Entries without a TransferType are
        /// skipped without any message. A file entry is copied when its source resolves to an
        /// existing file. A directory entry is copied when its source exists.
        /// </summary>
        public void DeployReportService()
        {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("RptDeploymentStarted"));

            DorlevelSetupSection nssSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;
            // Entries are processed in configuration order, and nothing here catches exceptions,
            // so a failing copy stops the loop and the remaining entries are not copied.
            foreach (TransferElement objTransfer in nssSection.ReportSetup.Deployment)
            {
                if (RCCoreLib.Assigned(objTransfer.TransferType))
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TransferStarting"), objTransfer.Name));

                    // Any transfer type other than FolderTransfer is handled as a single file
                    // copy.
                    if (objTransfer.TransferType == TransferType.FolderTransfer)
                    {
                        // The destination is resolved first and GetDestinationDirectory creates
                        // it, so the destination folder exists afterwards even when the source
                        // folder is missing and nothing is copied.
                        DirectoryInfo diDestination = GetDestinationDirectory(objTransfer.Destination);
                        DirectoryInfo diSource = GetSourceDirectory(objTransfer.Source);

                        if (RCCoreLib.Assigned(diDestination) && RCCoreLib.Assigned(diSource))
                        {
                            DorlevelDirectory.CopyAll(diSource, diDestination, true);
                        }
                    }
                    else
                    {
                        string strDestination = GetDestinationFilePath(objTransfer.Destination);
                        string strSource = GetSourceFilePath(objTransfer.Source);

                        if (RCCoreLib.Assigned(strDestination) && RCCoreLib.Assigned(strSource))
                        {
                            DorlevelDirectory.CopyFile(strSource, strDestination, true);
                        }
                    }

                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TransferFinished"), objTransfer.Name));
                }
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("RptDeploymentFinished"));
        }

        public void DoEnviromentConfiguration()
        {
            DorlevelSetupSection nssSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("RptPolicySettingStarted"));

            MSSQLRSPolicyConfiguration objConfiguration;
            PolicyCodeGroup objPolicy;
            MembershipCondition objCondition;

            // A new MSSQLRSPolicyConfiguration is created for each policy element, always over the
            // same resolved PolicyConfigFilePath.
            foreach (MSSQLRSPolicyElement objPolicyElement in nssSection.ReportSetup.Policies)
            {
                objConfiguration = new MSSQLRSPolicyConfiguration(DorlevelEnviroment.GetRealPath(nssSection.ReportSetup.PolicyConfigFilePath));

                objPolicy = new PolicyCodeGroup();
                objPolicy.Class = objPolicyElement.Class;
                objPolicy.Description = objPolicyElement.Description;
                objPolicy.Name = objPolicyElement.Name;
                objPolicy.PermissionSetSame = objPolicyElement.PermissionSetName;
                objPolicy.Version = objPolicyElement.Version;

                objCondition = new MembershipCondition();
                objCondition.Class = objPolicyElement.MembershipConditionClass;
                // Only the membership URL goes through GetRealPath; the condition class and
                // version are copied as configured.
                objCondition.Url = DorlevelEnviroment.GetRealPath(objPolicyElement.MembershipConditionUrl);
                objCondition.Version = objPolicyElement.MembershipConditionVersion;

                objPolicy.MembershipCondition = objCondition;

                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RtpPolicyAdding"), objPolicyElement.Name));
                // A failure on one element is reported and the loop moves on, so one bad policy
                // does not stop the remaining ones.
                try
                {
                    objConfiguration.AddPolicyCodeGroup(objPolicy);

                    // This runs once per element after a successful AddPolicyCodeGroup, and is
                    // skipped for that element when the add throws.
                    objConfiguration.MakeFullTrustMyComputerGroup();
                }
                catch (Exception exc)
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RptPolicyError"), objPolicyElement.Name, exc.Message));
                }

                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RptPolicyAdded"), objPolicyElement.Name));
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("RptPolicySettingFinished"));
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("RptExtensionSettingStarted"));

            MSSQLRSDataExtensionConfiguration objExtConfiguration;
            DataExtension objDtExtension;

            foreach (MSSQLRSExtensionElement objExtElement in nssSection.ReportSetup.DataExtensions)
            {
                // As with policies, each extension element gets its own configuration object over
                // the same resolved ExtensionConfigFilePath.
                objExtConfiguration = new MSSQLRSDataExtensionConfiguration(DorlevelEnviroment.GetRealPath(nssSection.ReportSetup.ExtensionConfigFilePath));

                objDtExtension = new DataExtension();
                objDtExtension.Name = objExtElement.Name;
                objDtExtension.Type = objExtElement.Type;

                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RptExtensionAdding"), objExtElement.Name));
                try
                {
                    // An exception here is reported with the extension name and the loop continues
                    // with the next element.
                    objExtConfiguration.AddDataExtension(objDtExtension);
                }
                catch (Exception exc)
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RptExtensionError"), objExtElement.Name, exc.Message));
                }

                MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("RptExtensionAdded"), objExtElement.Name));
            }

            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("RptExtensionSettingFinished"));
        }

        private void DoMSSQLRSRestartConfirm(ServiceRestartingArgs args)
        {
            // Confirm becomes true only when the user answers Yes.
            args.Confirm = (MessageBox.Show(args.Message, args.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        private string GetSourceFilePath(string filePath)
        {
            // Returns the resolved path when a file exists there, and string.Empty otherwise.
            string targetPath = DorlevelEnviroment.GetRealPath(filePath);

            if (File.Exists(targetPath))
            {
                return targetPath;
            }

            return string.Empty;
        }

        private string GetDestinationFilePath(string filePath)
        {
            // Both branches return the resolved path, so the destination file does not have to
            // exist beforehand.
            string targetPath = DorlevelEnviroment.GetRealPath(filePath);

            if (File.Exists(targetPath))
            {
                return targetPath;
            }

            return targetPath;
        }

        private DirectoryInfo GetSourceDirectory(string directoryName)
        {
            string targetPath = DorlevelEnviroment.GetRealPath(directoryName);

            // For an existing folder, Directory.CreateDirectory creates nothing and only returns
            // its DirectoryInfo; a missing folder gives null.
            if (Directory.Exists(targetPath))
            {
                return Directory.CreateDirectory(targetPath);
            }

            return null;
        }

        private DirectoryInfo GetDestinationDirectory(string directoryName)
        {
            string targetPath = DorlevelEnviroment.GetRealPath(directoryName);

            // Creates the folder and any missing parent folders, or returns the existing one
            // unchanged.
            return Directory.CreateDirectory(targetPath);
        }
    }
}
