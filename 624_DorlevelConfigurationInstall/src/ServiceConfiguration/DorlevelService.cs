/*
 * Controls Windows services and reads or writes related machine settings.
 * DorlevelServiceController wraps System.ServiceProcess.ServiceController for one named service.
 * Restart and Stop first raise an event whose handler must set Confirm, then stop or start the
 * service, report each step through MessageListener, and catch errors from the stop and start
 * calls themselves. MSDTC and IIS build on that controller: MSDTC loads and saves the Distributed
 * Transaction Coordinator security flags in the registry. IIS.New detects the IIS version from the
 * registry and hands out one shared instance, and its IIS6 form edits pools and virtual
 * directories through ADSI metabase paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Dorlevel.Core;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    #region DorlevelServiceController Class
    
    /// <summary>
    /// Passed to OnRestartingService handlers, with Caption and Message filled in before the call.
    /// Confirm starts false, so the restart goes ahead only if a handler sets it to true.
    /// </summary>
    public class ServiceRestartingArgs
    {
        private bool fConfirm = false;

        public string Caption { get; internal set; }
        public string Message { get; internal set; }
        public bool Confirm
        {
            get { return fConfirm; }
            set { fConfirm = value; }
        }
    }

    /// <summary>
    /// Same contract as ServiceRestartingArgs, for OnStoppingService: unless a handler sets Confirm
    /// to true, Stop does nothing and returns false.
    /// </summary>
    public class ServiceStoppingArgs
    {
        private bool fConfirm = false;

        public string Caption { get; internal set; }
        public string Message { get; internal set; }
        public bool Confirm
        {
            get { return fConfirm; }
            set { fConfirm = value; }
        }
    }

    public class DorlevelServiceController
    {
        private ServiceRestartHandler fServiceRestartHandler;
        private ServiceStopHandler fServiceStopHandler;
        private string fServiceName = string.Empty;
        private string fServiceDescription = string.Empty;

        /// <summary>
        /// Add and remove lock the controller instance, so handlers can be attached from several
        /// threads. With several handlers, each one gets the same args object, and whatever Confirm
        /// holds after the last one runs decides.
        /// </summary>
        public event ServiceRestartHandler OnRestartingService
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { fServiceRestartHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { fServiceRestartHandler -= value; }
        }


        public event ServiceStopHandler OnStoppingService
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { fServiceStopHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { fServiceStopHandler -= value; }
        }

        public DorlevelServiceController(string serviceName, string serviceDescription)
        {
            this.fServiceName = serviceName;
            this.fServiceDescription = serviceDescription;
        }



        /// <summary>
        /// With no restart handler, the restart is unconditional. Stop is called next and its
        /// result is not used, so the answer is whatever Start reports. Stop asks its own handler,
        /// so a caller with both handlers attached is asked twice. If the stop is refused, Start
        /// still runs, but it acts only on a service in Stopped.
        /// </summary>
        public bool Restart()
        {
            bool retValue = true;

            if (RCCoreLib.Assigned(fServiceRestartHandler))
            {
                ServiceRestartingArgs args = new ServiceRestartingArgs();
                args.Message = string.Format(DorlevelResourceManager.GetString("ServiceRestartingConfirm"), this.GetServiceDescription());
                args.Caption = DorlevelResourceManager.GetString("TitleServiceRestartCaption");
                fServiceRestartHandler(args);
                retValue = args.Confirm;
            }

            if (retValue)
            {
                Stop();
                return Start();
            }

            return false;
        }
        
        /// <summary>
        /// Returns false at once when a handler refuses. Otherwise the result is whether the
        /// service ends in Stopped, which also covers the case where CanStop is false, e.g. a
        /// service that is already stopped.
        /// </summary>
        public bool Stop()
        {
            bool result = true;

            if (RCCoreLib.Assigned(fServiceStopHandler))
            {
                ServiceStoppingArgs args = new ServiceStoppingArgs();
                args.Message = string.Format(DorlevelResourceManager.GetString("ServiceStoppingConfirm"), this.GetServiceDescription());
                args.Caption = DorlevelResourceManager.GetString("TitleServiceStopCaption");
                fServiceStopHandler(args);
                result = args.Confirm;
            }


            if (result)
                using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(this.GetServiceName()))
                {
                    if (sc.CanStop)
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("TryToStopService"), this.GetServiceName()));
                        // Only the stop and the wait are inside the try. Their exceptions become
                        // an NTServiceStoppingError message, and the status check below decides
                        // the result.
                        try
                        {
                            sc.Stop();
                            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WaitingServiceStopped"), this.GetServiceName()));
                            // Has no timeout, so this call blocks until the service reports
                            // Stopped.
                            sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                        }
                        catch (Exception ex)
                        {
                            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceStoppingError"), ex.Message));
                        }

                        if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                        {
                            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("ServiceStopped"), this.GetServiceName()));
                        }
                        else
                        {
                            MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("ServiceCanNotStopped"), this.GetServiceName()));
                        }
                    }
                    
                    return sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped;
                }
            else
            {
                return false;
            }
        }

        


        /// <summary>
        /// Acts only on a service in Stopped. A Running or StartPending service counts as success
        /// without any call, while a Paused one, for example, returns false and is left untouched.
        /// </summary>
        public bool Start()
        {
            using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(this.GetServiceName()))
            {
                if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("StartingService"), this.GetServiceName()));

                    try
                    {
                        sc.Start();
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("WaitingToStartService"), this.GetServiceName()));
                        // Blocks without a timeout until the service is Running. A start failure
                        // is caught and reported with the service name and the error text.
                        sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running);
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("ServiceStarted"), this.GetServiceName()));
                    }
                    catch (Exception ex)
                    {
                        MessageListener.RaiseMessage(string.Format(DorlevelResourceManager.GetString("NTServiceStartingError"), this.GetServiceName(), ex.Message));
                    }
                }

                return (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running || sc.Status == System.ServiceProcess.ServiceControllerStatus.StartPending);
            }
        }

        /// <summary>
        /// Constructing a ServiceController does not check the name, so reading ServiceName is what
        /// fails for an unknown service; that exception is swallowed and the method returns false.
        /// The comparison ignores case. A display name passed in resolves to a different
        /// ServiceName and so also gives false.
        /// </summary>
        public static bool Exist(string serviceName)
        {
            try
            {
                using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(serviceName))
                {
                    return serviceName.Equals(sc.ServiceName, StringComparison.InvariantCultureIgnoreCase);
                }
            }
            catch (Exception)
            {
                //Exception nedense bir servis bulunamadı diye goz ardı edıyorum.
            }
            
            return false;
        }

        #region Private Methods
        private string GetServiceName()
        {
            return fServiceName;
        }

        private string GetServiceDescription()
        {
            return fServiceDescription;
        }
        #endregion
    }
    #endregion


    

    #region WinRegistryManager Class
    
    public class WinRegistryManager
    {
        public const string Key64x64 = @"SOFTWARE\";
        public const string Key64x32 = @"SOFTWARE\WOW6432NODE\";
        public const string Key32 = @"SOFTWARE\";

        #region Nested Classes

        public class Software
        {
            /// <summary>
            /// Opens SOFTWARE\name and, on a 64-bit system only, falls back to
            /// SOFTWARE\WOW6432NODE\name. For example, Microsoft\InetStp is first tried as
            /// SOFTWARE\Microsoft\InetStp. Errors from either attempt are swallowed, and null means
            /// neither key could be opened. The key comes back read-only and belongs to the caller
            /// to dispose, as IIS does with using.
            /// </summary>
            public static RegistryKey OpenSubkey(RegistryKey key, string name)
            {
                if (DorlevelEnviroment.Is64BitOperatingSystem())
                {
                    try
                    {
                        RegistryKey sw = key.OpenSubKey(@"SOFTWARE\" + name);
                        if (RCCoreLib.Assigned(sw))
                            return sw;
                    }
                    catch { };

                    try
                    {
                        RegistryKey sw = key.OpenSubKey(WinRegistryManager.Key64x32 + name);
                        if (RCCoreLib.Assigned(sw))
                            return sw;
                    }
                    catch { };
                }
                else
                {
                    try
                    {
                        RegistryKey sw = key.OpenSubKey(@"SOFTWARE\" + name);
                        if (RCCoreLib.Assigned(sw))
                            return sw;
                    }
                    catch { };
                }

                return null;
            }
        }
        #endregion Nested classes

    }
    #endregion //WinRegistryManager Class


    #region MSDTC Class
    /// <summary>
    /// Controller for the MSDTC service plus its security flags. The flag properties live only in
    /// this object until SaveConfiguration writes them.
    /// </summary>
    public class MSDTC : DorlevelServiceController
    {
        public enum DtcAccessType
        {
            MutualAuthentication,
            IncomingCallerAuthentication,
            NoAuthentication
        }

        private const string MSDTC_SECURITY_KEY32 = @"Microsoft\MSDTC";
        private const string MSDTC_SECURITY_KEY64 = @"Wow6432Node\Microsoft\MSDTC";
        private const string MSDTC_SECURITY_KEY = @"SOFTWARE\Microsoft\MSDTC\Security";
        private const string SERVICE_NAME = "MSDTC";
        private const string SERVICE_DESC = "Distributed Transaction Coordinator";

        public MSDTC()
            : base(SERVICE_NAME, SERVICE_DESC)
        {
        }

        public bool NetworkDTCAccess { get; set; }
        /// <summary>
        /// Derived rather than stored: true when inbound or outbound access is on. For example,
        /// AllowInbound true and AllowOutbound false give true.
        /// </summary>
        public bool NetworkDTCAccessTransactions
        {
            get { return AllowInbound || AllowOutbound; }
        }
        public bool AllowRemoteClient { get; set; }
        public bool AllowRemoteAdministration { get; set; }
        public bool AllowInbound { get; set; }
        public bool AllowOutbound { get; set; }
        public DtcAccessType AccessType { get; set; }
        public bool EnableXATransactions { get; set; }

        /// <summary>
        /// Writes each flag as a DWORD 1 or 0 under SOFTWARE\Microsoft\MSDTC\Security, opened for
        /// writing. When the key cannot be opened, nothing is written and no error is raised.
        /// </summary>
        public void SaveConfiguration()
        {
            // Save MSDTC Security settings
            using (RegistryKey security = DorlevelRegistryExtended.OpenSubKey(Registry.LocalMachine, MSDTC_SECURITY_KEY, true, RegWow64Options.KEY_WOW64_64KEY))
            {
                if (RCCoreLib.Assigned(security))
                {
                    security.SetValue("NetworkDtcAccess", (this.NetworkDTCAccess ? 1 : 0), RegistryValueKind.DWord);
                    security.SetValue("NetworkDtcAccessAdmin", (this.AllowRemoteAdministration ? 1 : 0), RegistryValueKind.DWord);
                    security.SetValue("NetworkDtcAccessClients", (this.AllowRemoteClient ? 1 : 0), RegistryValueKind.DWord);
                    security.SetValue("NetworkDtcAccessInbound", (this.AllowInbound ? 1 : 0), RegistryValueKind.DWord);
                    security.SetValue("NetworkDtcAccessOutbound", (this.AllowOutbound ? 1 : 0), RegistryValueKind.DWord);
                    // Written from the derived property, so within this call it matches the
                    // inbound and outbound flags just stored.
                    security.SetValue("NetworkDtcAccessTransactions", (this.NetworkDTCAccessTransactions ? 1 : 0), RegistryValueKind.DWord);
                    security.SetValue("XaTransactions", (EnableXATransactions ? 1 : 0), RegistryValueKind.DWord);
                }
            }
        }

        /// <summary>
        /// Builds a new MSDTC object from the registry, and a missing key leaves every flag false.
        /// NetworkDtcAccessTransactions is not read, because the property is computed from the
        /// inbound and outbound flags.
        /// </summary>
        public static MSDTC GetDTCConfig()
        {
            MSDTC result = new MSDTC();

            using (RegistryKey security = DorlevelRegistryExtended.OpenSubKey(Registry.LocalMachine, MSDTC_SECURITY_KEY, false, RegWow64Options.KEY_WOW64_64KEY))
            {
                if (RCCoreLib.NotAssigned(security))
                    return result;

                object value = security.GetValue("NetworkDtcAccess");
                // Only a stored 1 counts as true; a missing value or any other number gives false.
                result.NetworkDTCAccess = (value != null && (int)value == 1);

                value = security.GetValue("NetworkDtcAccessAdmin");
                result.AllowRemoteAdministration = (value != null && (int)value == 1);

                value = security.GetValue("NetworkDtcAccessClients");
                result.AllowRemoteClient = (value != null && (int)value == 1);

                value = security.GetValue("NetworkDtcAccessInbound");
                result.AllowInbound = (value != null && (int)value == 1);

                value = security.GetValue("NetworkDtcAccessOutbound");
                result.AllowOutbound = (value != null && (int)value == 1);

                value = security.GetValue("XaTransactions");
                result.EnableXATransactions = (value != null && (int)value == 1);
            }

            return result;
        }

    }
    #endregion


    #region IIS
    /// <summary>
    /// Base for version-specific IIS managers. It controls the IISADMIN service through the base
    /// controller and declares the site, pool and application operations that subclasses carry out.
    /// </summary>
    public abstract class IIS : DorlevelServiceController
    {
        const string SERVICE_NAME = "IISADMIN";
        const string SERVICE_DESC = "IIS Admin Service";
        const string IIS_KEY = @"Microsoft\InetStp";

        /// <summary>
        /// The single cached instance shared by every caller of New, guarded by fLock.
        /// </summary>
        private static IIS fIIS = null;
        private static object fLock = new object();
        protected string MACHINE_NAME = string.Empty;

        public int MajorVersion { get; internal set; }
        public int MinorVersion { get; internal set; }
        public string VersionString { get; internal set; }
        public string SetupString { get; internal set; }
        public string ProductString { get; internal set; }
        public string ProgramGroup { get; internal set; }
        public string WWWRootDirectory { get; internal set; }

        public IIS(string machineName)
            : base(SERVICE_NAME, SERVICE_DESC)
        {
            MACHINE_NAME = machineName;
        }

        /// <summary>
        /// Creates the shared instance on the first call that succeeds and returns that same object
        /// afterwards. Major version 6 gives IIS6 and 7 gives IIS7. Any other version, or a missing
        /// InetStp key, returns null and leaves the cache empty, so a later call reads the registry
        /// again. The instance targets the local machine name, and only MajorVersion, MinorVersion
        /// and WWWRootDirectory are filled in.
        /// </summary>
        public static IIS New()
        {
            lock (fLock)
            {
                if (RCCoreLib.NotAssigned(fIIS) && IsInstalled())
                {
                    int majorVer = 0;
                    int minorVer = 0;
                    string pathRoot = string.Empty;

                    using (RegistryKey lm = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Default))
                    using (RegistryKey iis = WinRegistryManager.Software.OpenSubkey(lm, IIS_KEY))
                    {
                        // Values missing from the key leave the defaults: 0, 0 and an empty root
                        // path.
                        object iisVer = iis.GetValue("MajorVersion");
                        if (RCCoreLib.Assigned(iisVer))
                        {
                            majorVer = (int)iisVer;
                        }

                        iisVer = iis.GetValue("MinorVersion");
                        if (RCCoreLib.Assigned(iisVer))
                        {
                            minorVer = (int)iisVer;
                        }

                        iisVer = iis.GetValue("PathWWWRoot");
                        if (RCCoreLib.Assigned(iisVer))
                        {
                            pathRoot = iisVer.ToString();
                        }
                    }

                    switch (majorVer)
                    {
                        case 6:
                            fIIS = new IIS6(System.Environment.MachineName);
                            break;
                        case 7:
                            fIIS = new IIS7(System.Environment.MachineName);
                            break;
                    }

                    if (RCCoreLib.Assigned(fIIS))
                    {
                        fIIS.MajorVersion = majorVer;
                        fIIS.MinorVersion = minorVer;
                        fIIS.WWWRootDirectory = pathRoot;
                    }
                }

                return fIIS;
            }
        }

        /// <summary>
        /// True when the InetStp key opens under either software tree. New checks this before it
        /// reads values from that key.
        /// </summary>
        private static bool IsInstalled()
        {
            using (RegistryKey lm = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Default))
            using (RegistryKey iis = WinRegistryManager.Software.OpenSubkey(lm, IIS_KEY))
            {
                return RCCoreLib.Assigned(iis);
            }
        }
        
        public abstract bool IsApplicationPoolExist(string appPoolName);
        public abstract bool IsApplicationExist(long siteId, string vDirName);
        public abstract void CreateApplicationPool(ApplicationPoolItem pool);
        public abstract void CreateApplication(ApplicationItem vdir);
        public abstract void AddApplicationToPool(long siteId, string vDirName, string appPoolName);
        public abstract System.Collections.Generic.IDictionary<long, string> GetWebSites();

        /// <summary>
        /// Describes the version; for example, 7 and 5 give a string ending in Version 7.5. The
        /// base class's Restart and Stop prompts use its own private description, IIS Admin
        /// Service, not this method.
        /// </summary>
        public virtual string GetServiceDescription()
        {
            return string.Format("Microsoft Internet Information Services, Version {0}.{1}", this.MajorVersion.ToString(), this.MinorVersion.ToString());
        }
    }

    public class IIS6 : IIS
    {
        const string IIS_APPPOOL_METABASE = @"IIS://{0}/W3SVC/AppPools";
        const string IIS_VDIR_METABASE = @"IIS://{0}/W3SVC/{1}/Root";
        const string IIS_SERVICE_METABASE = @"IIS://{0}/W3SVC";

        internal IIS6(string machineName)
            : base(machineName)
        {

        }

        /// <summary>
        /// Adds a child of class IIsApplicationPool under the AppPools node, lets the pool item set
        /// its properties, then commits; nothing is saved before CommitChanges. Exceptions reach
        /// the caller.
        /// </summary>
        public override void CreateApplicationPool(ApplicationPoolItem pool)
        {
            string path = this.GetAppPoolPath();
            MessageListener.RaiseMessage("path:" + path);
            try
            {
                System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(path);
                System.DirectoryServices.DirectoryEntry appPool = de.Children.Add(pool.ApplicationPoolName, "IIsApplicationPool");
                pool.InitializeEntry(appPool);
                appPool.CommitChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the application under the site's Root node only when that node's schema class ends
        /// in Server or VirtualDir. Otherwise the call returns without doing anything.
        /// </summary>
        public override void CreateApplication(ApplicationItem appItem)
        {
            string path = this.GetVirtualDirPath(appItem.SiteId);

            try
            {
                System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(path);
                string containerClass = de.SchemaClassName.ToString();

                if (containerClass.EndsWith("Server") ||
                    containerClass.EndsWith("VirtualDir"))
                {
                    System.DirectoryServices.DirectoryEntries vdc = de.Children;
                    // The child takes the container's class with Service replaced by VirtualDir. A
                    // class such as IIsWebVirtualDir contains no Service and is kept as it is.
                    System.DirectoryServices.DirectoryEntry vdd = vdc.Add(appItem.ApplicationName, containerClass.Replace("Service", "VirtualDir"));
                    appItem.ApplicationRoot = "/LM" + path.Substring(path.IndexOf("/", "IIS://".Length));
                    appItem.IntializeEntry(vdd);
                    vdd.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds the application at Root/appName to the named pool by invoking AppCreate3 with the
        /// pool name and setting AppIsolated, then commits. Nothing happens when the entry's class
        /// does not end in VirtualDir.
        /// </summary>
        public override void AddApplicationToPool(long siteId, string appName, string appPoolName)
        {
            string path = this.GetVirtualDirPath(siteId) + "/" + appName;
            try
            {
                System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(path);
                if (RCCoreLib.Assigned(de))
                {
                    string containerClass = de.SchemaClassName.ToString();

                    if (containerClass.EndsWith("VirtualDir"))
                    {
                        object[] mParams = new object[] { 0, appPoolName, true };
                        de.Invoke("AppCreate3", mParams);
                        de.Properties["AppIsolated"][0] = "2";
                        de.CommitChanges();
                    }
                }
                else
                {
                    throw new Exception("Virtual directory not exists.");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool IsApplicationPoolExist(string appPoolName)
        {
            string path = this.GetAppPoolPath() + "/" + appPoolName;
            return System.DirectoryServices.DirectoryEntry.Exists(path);
        }

        public override bool IsApplicationExist(long siteId, string appName)
        {
            string path = this.GetVirtualDirPath(siteId) + "/" + appName;
            return System.DirectoryServices.DirectoryEntry.Exists(path);
        }

        /// <summary>
        /// Maps site id to ServerComment for each IIsWebServer child of W3SVC, e.g. a child named 1
        /// becomes key 1. Each name is parsed as a long, so a non-numeric name throws
        /// FormatException.
        /// </summary>
        public override IDictionary<long, string> GetWebSites()
        {
            System.DirectoryServices.DirectoryEntry svc = new System.DirectoryServices.DirectoryEntry(GetServicePath());

            System.DirectoryServices.DirectoryEntry[] nodes = svc.Children.Cast<System.DirectoryServices.DirectoryEntry>().Where(entry => entry.SchemaClassName == "IIsWebServer").ToArray();

            IDictionary<long, string> webSites = new Dictionary<long, string>();
            foreach (System.DirectoryServices.DirectoryEntry node in nodes)
            {
                webSites.Add(long.Parse(node.Name), node.Properties["ServerComment"].Value.ToString());
            }
            return webSites;
        }

        #region Private Methods
        private string GetServicePath()
        {
            return string.Format(IIS_SERVICE_METABASE, MACHINE_NAME);
        }
        private string GetAppPoolPath()
        {
            return string.Format(IIS_APPPOOL_METABASE, MACHINE_NAME);
        }

        private string GetVirtualDirPath(long siteId)
        {
            return string.Format(IIS_VDIR_METABASE, MACHINE_NAME, siteId.ToString());
        }


        /// <summary>
        /// Returns the pool entry when its path exists, otherwise null.
        /// </summary>
        private System.DirectoryServices.DirectoryEntry GetApplicationPool(string appPoolName)
        {
            string path = this.GetAppPoolPath() + "/" + appPoolName;
            if (System.DirectoryServices.DirectoryEntry.Exists(path))
            {
                return new System.DirectoryServices.DirectoryEntry(path);
            }
            else
            {
                return null;
            }
        } 
        #endregion

    }


    #endregion
}
