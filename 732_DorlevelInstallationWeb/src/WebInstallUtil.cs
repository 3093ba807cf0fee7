/*
 * Runs the steps of a web installation and reports each stage as a localized message through
 * MessageListener. Most steps read the web setup section from DorlevelSetupConfigurationManager,
 * and several take an IDictionary of wizard state with keys such as "webserverbasedir",
 * "packages", "deploymentSiteName", "deploymentSiteId" and "serviceconfigs". DeployWebSite copies
 * files and folders, DoWebConfig and DoApplicationConfiguration edit configuration files,
 * DoIISConfig creates pools and applications, DoEnviromentConfig registers ASP.NET, and CreateLink
 * adds shortcuts. The private helpers turn configured paths into real paths through
 * DorlevelEnviroment.GetRealPath.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Configuration;
using System.Collections;
using System.IO;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;
using Dorlevel.Configuration.Install.ServiceConfiguration;

namespace Dorlevel.Installation.Web
{
  public class WebInstallUtil
  {
    /// <summary>
    /// Delegates to the DorlevelRegistry50 subtype and returns its IsInstalled answer.
    /// </summary>
    public bool Check50Installation()
    {
      DorlevelRegistry registry = new DorlevelRegistry50();
      return registry.IsInstalled();
    }

    public void DeployWebSite(IDictionary state)
    {
      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebDeploymentStarted"));

      // A missing "webserverbasedir" entry yields null and ToString throws, so the caller must
      // supply it. The variable is set before any transfer path is resolved.
      DorlevelEnviroment.SetEnviromentVariable("webserverbasedir", state["webserverbasedir"].ToString());

      DorlevelSetupSection dorlevelSetupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

      foreach (TransferElement item in dorlevelSetupSection.WebSetup.Deployment)
      {
        // Items with no transfer type are skipped entirely, without start or finish messages.
        if (RCCoreLib.Assigned(item.TransferType))
        {
          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TransferStarting"), item.Name));

          if (item.TransferType == TransferType.FolderTransfer)
          {
            // The destination directory is created before the source is checked, so a missing
            // source still leaves an empty destination folder.
            DirectoryInfo destinationDir = GetDestinationDirectory(item.Destination);

            DirectoryInfo sourceDir = GetSourceDirectory(item.Source);

            // A missing source makes GetSourceDirectory return null, so the copy is skipped
            // silently and only the finish message follows.
            if (RCCoreLib.Assigned(destinationDir) && RCCoreLib.Assigned(sourceDir))
            {
              DorlevelDirectory.CopyAll(sourceDir, destinationDir, item.Overwrite);
            }
          }
          else
          {
            // Every non-folder transfer type takes this file branch.
            string destinationFile = GetDestinationFilePath(item.Destination);

            string sourceFile = GetSourceFilePath(item.Source);

            // GetSourceFilePath returns an empty string for a missing file, and that skips the
            // copy.
            if (RCCoreLib.Assigned(destinationFile) && RCCoreLib.Assigned(sourceFile))
            {
              DorlevelDirectory.CopyFile(sourceFile, destinationFile, item.Overwrite);
            }
          }

          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TransferFinished"), item.Name));
        }
      }

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebDeploymentFinished"));
    }

    public void DoWebConfig(IDictionary state)
    {
      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebConfigEditingStarted"));

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebConfigPackageInfoStarted"));

      // The value must be a List<RedcodePackage>. Any other type makes the "as" cast yield null,
      // and the loop then throws.
      if (RCCoreLib.Assigned(state["packages"]))
      {
        List<RedcodePackage> packages = state["packages"] as List<RedcodePackage>;

        // Each package is added to the web config file resolved from the setup section's
        // WebConfigFilePath.
        RedcodeWebConfiguration configuration = new RedcodeWebConfiguration(this.GetWebConfigFilePath());

        foreach (RedcodePackage package in packages)
        {
          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebConfigPackageAdding"), package.Name));

          configuration.AddPackage(package);

          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebConfigPackageAddingFinished"), package.Name));
        }
      }

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebConfigPackageInfoFinished"));
      
      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebConfigEditingFinished"));
    }



    public void DoIISConfig(IDictionary state)
    {
      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebIISConfigStarted"));

      DorlevelSetupSection dorlevelSetupSection = DorlevelSetupConfigurationManager.RedcodeSetupSection;

      IIS iis = IIS.New();

      // The unboxing cast needs "deploymentSiteId" to hold a boxed long; an int or a null value
      // throws InvalidCastException or NullReferenceException.
      string websiteName = (state["deploymentSiteName"]).ToString();
      long siteId = (long)state["deploymentSiteId"];

      #region Create&Update Application Pool

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebCreatingIISAppPools"));

      foreach (IISApplicationPoolElement appPool in dorlevelSetupSection.WebSetup.ApplicationPools)
      {
        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebCreatingAppPool"), appPool.Name));

        // An existing pool is not modified, only reported as already created.
        if (!iis.IsApplicationPoolExist(appPool.Name))
        {

          ApplicationPoolItem appPoolItem = new ApplicationPoolItem()
          {
            ApplicationPoolName = appPool.Name,
            AutoStart = appPool.AutoStart,
            RuntimeVersion = appPool.RuntimeVersion
          };

          // Identity values outside the three listed cases fall to default, leaving
          // appPoolItem.Identity at whatever ApplicationPoolItem starts with.
          switch ((IISApplicationPoolElement.IISApplicationIdentity)appPool.Identity)
          {
            case IISApplicationPoolElement.IISApplicationIdentity.LocalService:
              appPoolItem.Identity = ApplicationPoolIdentity.LocalService;
              break;
            case IISApplicationPoolElement.IISApplicationIdentity.NetworkService:
              appPoolItem.Identity = ApplicationPoolIdentity.NetworkService;
              break;
            case IISApplicationPoolElement.IISApplicationIdentity.LocalSystem:
              appPoolItem.Identity = ApplicationPoolIdentity.LocalSystem;
              break;
            default:
              break;
          }

          // The pipeline mode follows the same rule: unmatched values keep the item's default.
          switch ((IISApplicationPoolElement.IISApplicationPipelineMode)appPool.PipelineMode)
          {
            case IISApplicationPoolElement.IISApplicationPipelineMode.Classic:
              appPoolItem.PipelineMode = ApplicationPoolPipelineMode.Classic;
              break;
            case IISApplicationPoolElement.IISApplicationPipelineMode.Integrated:
              appPoolItem.PipelineMode = ApplicationPoolPipelineMode.Integrated;
              break;
            default:
              break;
          }

          iis.CreateApplicationPool(appPoolItem);

          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebAppPoolCreated"), appPool.Name));
        }
        else
        {
          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebAppPoolAlreadyCreated"), appPool.Name));
        }
      }

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebCreatingIISAppPoolsFinished"));

      #endregion

      #region Create&Update Applications (Virtual Directories)

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebCreatingIISVirtualDirs"));

      foreach (IISApplicationElement apllication in dorlevelSetupSection.WebSetup.Applications)
      {
        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebCreatingVirtualDir"), apllication.Name));

        // Applications are looked up by name within the site given by siteId; existing ones are
        // only reported.
        if (!iis.IsApplicationExist(siteId, apllication.Name))
        {
          // GetDestinationDirectory creates the physical path if it is missing, so FullName is
          // always a real folder when the application is created.
          DirectoryInfo directory = this.GetDestinationDirectory(apllication.PhysicalPath);

          ApplicationItem applicationItem = new ApplicationItem
          {
            SiteId = siteId,
            SiteName = websiteName,
            ApplicationName = apllication.Name,
            PhysicalPath = directory.FullName,
            AccessScript = apllication.AccessScript
          };

          iis.CreateApplication(applicationItem);

          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebVirtualDirCreated"), apllication.Name));
        }
        else
        {
          MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebVirtualDirAlreadyCreated"), apllication.Name));
        }
      }

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebCreatingIISVirtualDirsFinished"));

      #endregion

      #region Attach IIS App to App Pool

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebAddingAppToAppPools"));

      // Pairs are applied on every run, whether or not the pool or application was created in the
      // steps above.
      foreach (IISApplicationToPoolPairElement pair in dorlevelSetupSection.WebSetup.ApplicationToPoolPairs)
      {
        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebAddingAppToAppPool"), pair.VirtualDirectory, pair.ApplicationPool));

        iis.AddApplicationToPool(siteId, pair.VirtualDirectory, pair.ApplicationPool);

        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WebAddedAppToAppPool"), pair.VirtualDirectory, pair.ApplicationPool));
      }

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebAddingAppToAppPoolsFinished"));

      #endregion

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebIISConfigFinished"));
    }

    /// <summary>
    /// Checks whether ASP.NET is registered and, if not, runs aspnet_regiis with the -i switch.
    /// </summary>
    public void DoEnviromentConfig()
    {
      // Set up asp.net
      bool is20Installed = false;

      string registryPath;

      // On a 64-bit OS the key is read from the Wow6432Node view, matching where a 32-bit
      // registration is recorded.
      if (DorlevelEnviroment.Is64BitOperatingSystem())
      {
        registryPath = @"SOFTWARE\Wow6432Node\Microsoft\ASP.NET\2.0.50727.0";
      }
      else
      {
        registryPath = @"SOFTWARE\Microsoft\ASP.NET\2.0.50727.0";
      }

      // The key's presence alone counts as installed; none of its values are read.
      Microsoft.Win32.RegistryKey dotNet20Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath);

      if (dotNet20Key != null)
      {
        is20Installed = true;
      }

      if (!is20Installed)
      {
        MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupAspDotNetConfigurationStarting"));

        string message = DorlevelResourceManager.GetString("WebSetupAspDotNetInstallExp") +
                          Environment.NewLine + Environment.NewLine +
                          DorlevelResourceManager.GetString("SetupConfirmQuestion");

        int exitCode = 0;

        try
        {
          MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupAspDotNetConfigurationStarted"));

          string process = MicrosoftDotNetFramework.GetRootDirectoryPath() + "\\aspnet_regiis.exe";

          // Runs hidden, and WaitForExit blocks this method until the tool ends.
          System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(process, "-i");
          startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
          using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(startInfo))
          {
            proc.WaitForExit();
            exitCode = proc.ExitCode;
          }

          // Exit code 0 is reported as success and any other code as an installation error.
          if (exitCode==0)
          {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupAspDotNetInstalled"));
          }
          else
          {
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupAspDotNetInstErr"));
          }
        }
        catch (Exception)
        {
          MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupAspDotNetInstErr"));
        }

        MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupAspDotNetConfigurationFinished"));
      }
    }

    public void DoApplicationConfiguration(IDictionary state)
    {
      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigEditingStarted"));

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigServiceConfStarted"));

      // Expects the List<object> that FServiceConfig.DoNext stores under "serviceconfigs"; other
      // list element types are reported and skipped.
      if (RCCoreLib.Assigned(state["serviceconfigs"]))
      {
        List<object> list = state["serviceconfigs"] as List<object>;

        // The app config file is resolved from the setup section's AppConfigFilePath, the same
        // path the service form shows.
        RedcodeAppCofiguration configuration = new RedcodeAppCofiguration(this.GetAppConfigFilePath());

        foreach (object item in list)
        {
          if (item is RedcodeNTService)
          {
            RedcodeNTService redcodeService = item as RedcodeNTService;

            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigNTSvcAdding"), redcodeService.Name));

            configuration.AddNTService(redcodeService);

            string machineKey = "", portKey = "";

            // Names are matched case-insensitively against the six service names, so "NTFService"
            // maps the same way as "ntfservice". A name that matches none leaves both keys empty.
            if (redcodeService.Name.Equals("ntfservice", StringComparison.InvariantCultureIgnoreCase))
            {
              machineKey = "ntfserviceName";

              portKey = "ntfservicePort";
            }
            else if (redcodeService.Name.Equals("ajmservice", StringComparison.InvariantCultureIgnoreCase))
            {
              machineKey = "ajmserviceName";

              portKey = "ajmservicePort";
            }
            else if (redcodeService.Name.Equals("bllservice", StringComparison.InvariantCultureIgnoreCase))
            {
              machineKey = "bllserviceName";

              portKey = "bllservicePort";
            }
            else if (redcodeService.Name.Equals("dataservice", StringComparison.InvariantCultureIgnoreCase))
            {
              machineKey = "dataserviceName";

              portKey = "dataservicePort";
            }
            else if (redcodeService.Name.Equals("reportservice", StringComparison.InvariantCultureIgnoreCase))
            {
              machineKey = "reportserviceName";

              portKey = "reportservicePort";
            }
            else if (redcodeService.Name.Equals("traceservice", StringComparison.InvariantCultureIgnoreCase))
            {
              machineKey = "traceserviceName";

              portKey = "traceservicePort";
            }

            // Machine and port are also recorded as "websetup" parameters; for example, port 8080
            // on "ntfservice" stores "8080" under "ntfservicePort".
            DorlevelSetupParameterManager.AddParameter("websetup", machineKey, redcodeService.Machine);

            DorlevelSetupParameterManager.AddParameter("websetup", portKey, redcodeService.Port.ToString());

            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigNTSvcAddingFinished"), redcodeService.Name));

          }
          else if (item is RedcodeSQLReportService)
          {
            RedcodeSQLReportService service = item as RedcodeSQLReportService;

            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigReportSvcAdding"), service.ReportProject));

            configuration.AddSQLReportService(service);

            // All four reporting fields are recorded; when no credentials were entered, UserName
            // and Password carry whatever the service object was created with.
            DorlevelSetupParameterManager.AddParameter("websetup", "sqlreportingserviceproject", service.ReportProject);

            DorlevelSetupParameterManager.AddParameter("websetup", "sqlreportingserviceurl", service.URL);

            DorlevelSetupParameterManager.AddParameter("websetup", "sqlreportingserviceuser", service.UserName);

            DorlevelSetupParameterManager.AddParameter("websetup", "sqlreportingservicepassword", service.Password);

            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("AppConfigReportSvcAddingFinished"), service.ReportProject));
          }
          else
          {
            // The loop continues after an unknown entry, so one bad item does not stop the rest.
            MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppErrorUnknowSvcConfig"));
          }

        }
      }

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigServiceConfFinished"));

      MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppConfigEditingFinished"));
    }

    /// <summary>
    /// Every shortcut URL uses the local machine name as its host. The login page goes to both the
    /// start menu group and the desktop, and the other pages go to the start menu group only.
    /// </summary>
    public void CreateLink()
    {
      ShortcutManager manager = new ShortcutManager();

      string url = string.Format("http://{0}/RC20WebSrv/NLogin.aspx", System.Environment.MachineName);

      manager.AddToStartupMenu("RedCode", new WebPageShortcut("RedCode Login", url));

      manager.AddToDesktop(new WebPageShortcut("RedCode Login", url));

      url = string.Format("http://{0}/RC20WebSrv/NPCommon/HomePageSelection.aspx", System.Environment.MachineName);

      manager.AddToStartupMenu("RedCode", new WebPageShortcut("Home Page Selection", url));

      url = string.Format("http://{0}/RC20WebSrv/NPCommon/UserMenuSettings.aspx", System.Environment.MachineName);

      manager.AddToStartupMenu("RedCode", new WebPageShortcut("User Menu Settings", url));

      url = string.Format("http://{0}/RC20WebSrv/NPCommon/RCControlPanel.aspx", System.Environment.MachineName);

      manager.AddToStartupMenu("RedCode", new WebPageShortcut("Control Panel", url));

      url = string.Format("http://{0}/RC20WebSrv/NPCommon/RCUserSettings.aspx?ViewNum=1", System.Environment.MachineName);

      manager.AddToStartupMenu("RedCode", new WebPageShortcut("Shortcut Settings", url)); 

      // The last shortcut points to a fixed external address and does not use the machine name.
      manager.AddToStartupMenu("RedCode", new WebPageShortcut("Dorlevel", "http://www.vendor.example"));
    }

    /// <summary>
    /// Both config path helpers pass the configured path through GetRealPath unchecked, so a
    /// missing file shows up only when the configuration object opens it.
    /// </summary>
    private string GetAppConfigFilePath()
    {
      return DorlevelEnviroment.GetRealPath(DorlevelSetupConfigurationManager.RedcodeSetupSection.WebSetup.AppConfigFilePath); 
    }

    private string GetWebConfigFilePath()
    {
      return DorlevelEnviroment.GetRealPath(DorlevelSetupConfigurationManager.RedcodeSetupSection.WebSetup.WebConfigFilePath); 
    }

    /// <summary>
    /// Gets the transfer source path
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns>If a path does not exist returns an empty string</returns>
    private string GetSourceFilePath(string filePath)
    {
      string buffer = DorlevelEnviroment.GetRealPath(filePath);

      if (File.Exists(buffer))
      {
        return buffer;
      }

      return string.Empty;
    }

    private string GetDestinationFilePath(string filePath)
    {
      // Unlike the source helper, this one does no existence check, because the destination may
      // not exist yet.
      string buffer = DorlevelEnviroment.GetRealPath(filePath);

      return buffer;
    }

    private DirectoryInfo GetSourceDirectory(string directoryName)
    {
      string buffer = DorlevelEnviroment.GetRealPath(directoryName);

      // A missing source returns null, and DeployWebSite tests for that. For an existing path,
      // CreateDirectory only returns its DirectoryInfo and changes nothing.
      if (Directory.Exists(buffer))
      {
        return Directory.CreateDirectory(buffer);
      }

      return null;
    }

    private DirectoryInfo GetDestinationDirectory(string directoryName)
    {
      string buffer = DorlevelEnviroment.GetRealPath(directoryName);

      // CreateDirectory creates any missing folders along the path and returns the info for an
      // existing one, so callers always get a usable directory.
      return Directory.CreateDirectory(buffer);
    }
  }
}
