namespace Dorlevel.Configuration.Install.Languages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class trTR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal trTR() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Configuration.Install.Languages.trTR", typeof(trTR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddingServiceFirewallList {
            get {
                return ResourceManager.GetString("AddingServiceFirewallList", resourceCulture);
            }
        }
        
        internal static string AppAJMSvcConfig {
            get {
                return ResourceManager.GetString("AppAJMSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppBLLSvcConfig {
            get {
                return ResourceManager.GetString("AppBLLSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppCheckEnvBeforeInstall {
            get {
                return ResourceManager.GetString("AppCheckEnvBeforeInstall", resourceCulture);
            }
        }
        
        internal static string AppCheckingEnvAfterInstall {
            get {
                return ResourceManager.GetString("AppCheckingEnvAfterInstall", resourceCulture);
            }
        }
        
        internal static string AppCheckingEnvFinishedAfterInstall {
            get {
                return ResourceManager.GetString("AppCheckingEnvFinishedAfterInstall", resourceCulture);
            }
        }
        
        internal static string AppConfigEditingFinished {
            get {
                return ResourceManager.GetString("AppConfigEditingFinished", resourceCulture);
            }
        }
        
        internal static string AppConfigEditingStarted {
            get {
                return ResourceManager.GetString("AppConfigEditingStarted", resourceCulture);
            }
        }
        
        internal static string AppConfigNTSvcAdding {
            get {
                return ResourceManager.GetString("AppConfigNTSvcAdding", resourceCulture);
            }
        }
        
        internal static string AppConfigNTSvcAddingFinished {
            get {
                return ResourceManager.GetString("AppConfigNTSvcAddingFinished", resourceCulture);
            }
        }
        
        internal static string AppConfigReportSvcAdding {
            get {
                return ResourceManager.GetString("AppConfigReportSvcAdding", resourceCulture);
            }
        }
        
        internal static string AppConfigReportSvcAddingFinished {
            get {
                return ResourceManager.GetString("AppConfigReportSvcAddingFinished", resourceCulture);
            }
        }
        
        internal static string AppConfigServiceConfFinished {
            get {
                return ResourceManager.GetString("AppConfigServiceConfFinished", resourceCulture);
            }
        }
        
        internal static string AppConfigServiceConfStarted {
            get {
                return ResourceManager.GetString("AppConfigServiceConfStarted", resourceCulture);
            }
        }
        
        internal static string AppDataSvcConfig {
            get {
                return ResourceManager.GetString("AppDataSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppDeploymentFinished {
            get {
                return ResourceManager.GetString("AppDeploymentFinished", resourceCulture);
            }
        }
        
        internal static string AppDeploymentStarted {
            get {
                return ResourceManager.GetString("AppDeploymentStarted", resourceCulture);
            }
        }
        
        internal static string AppEnvCheckingFinished {
            get {
                return ResourceManager.GetString("AppEnvCheckingFinished", resourceCulture);
            }
        }
        
        internal static string AppErrorEmptyPort {
            get {
                return ResourceManager.GetString("AppErrorEmptyPort", resourceCulture);
            }
        }
        
        internal static string AppErrorInvalidPort {
            get {
                return ResourceManager.GetString("AppErrorInvalidPort", resourceCulture);
            }
        }
        
        internal static string AppErrorReportSvcEmptyProject {
            get {
                return ResourceManager.GetString("AppErrorReportSvcEmptyProject", resourceCulture);
            }
        }
        
        internal static string AppErrorReportSvcEmptyURL {
            get {
                return ResourceManager.GetString("AppErrorReportSvcEmptyURL", resourceCulture);
            }
        }
        
        internal static string AppErrorUnknowSvcConfig {
            get {
                return ResourceManager.GetString("AppErrorUnknowSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppInstallFinished {
            get {
                return ResourceManager.GetString("AppInstallFinished", resourceCulture);
            }
        }
        
        internal static string AppInstallStarted {
            get {
                return ResourceManager.GetString("AppInstallStarted", resourceCulture);
            }
        }
        
        internal static string AppNTFSvcConfig {
            get {
                return ResourceManager.GetString("AppNTFSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppProgressBarTitle {
            get {
                return ResourceManager.GetString("AppProgressBarTitle", resourceCulture);
            }
        }
        
        internal static string AppReportSvcConfig {
            get {
                return ResourceManager.GetString("AppReportSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppServiceAlreadyStarted {
            get {
                return ResourceManager.GetString("AppServiceAlreadyStarted", resourceCulture);
            }
        }
        
        internal static string AppServiceCanNotBeStarted {
            get {
                return ResourceManager.GetString("AppServiceCanNotBeStarted", resourceCulture);
            }
        }
        
        internal static string AppServiceMachineName {
            get {
                return ResourceManager.GetString("AppServiceMachineName", resourceCulture);
            }
        }
        
        internal static string AppServicePort {
            get {
                return ResourceManager.GetString("AppServicePort", resourceCulture);
            }
        }
        
        internal static string AppServicesStarted {
            get {
                return ResourceManager.GetString("AppServicesStarted", resourceCulture);
            }
        }
        
        internal static string AppServicesStarting {
            get {
                return ResourceManager.GetString("AppServicesStarting", resourceCulture);
            }
        }
        
        internal static string AppServiceStarted {
            get {
                return ResourceManager.GetString("AppServiceStarted", resourceCulture);
            }
        }
        
        internal static string AppServiceStarting {
            get {
                return ResourceManager.GetString("AppServiceStarting", resourceCulture);
            }
        }
        
        internal static string AppSetServiceConfig {
            get {
                return ResourceManager.GetString("AppSetServiceConfig", resourceCulture);
            }
        }
        
        internal static string AppSetupAddingFirewallItem {
            get {
                return ResourceManager.GetString("AppSetupAddingFirewallItem", resourceCulture);
            }
        }
        
        internal static string AppSetupAddingFirewallItemError {
            get {
                return ResourceManager.GetString("AppSetupAddingFirewallItemError", resourceCulture);
            }
        }
        
        internal static string AppSetupAddingFirewallItemFinished {
            get {
                return ResourceManager.GetString("AppSetupAddingFirewallItemFinished", resourceCulture);
            }
        }
        
        internal static string AppSetupDescription {
            get {
                return ResourceManager.GetString("AppSetupDescription", resourceCulture);
            }
        }
        
        internal static string AppSetupErrorCOMRegistration {
            get {
                return ResourceManager.GetString("AppSetupErrorCOMRegistration", resourceCulture);
            }
        }
        
        internal static string AppSetupFinished {
            get {
                return ResourceManager.GetString("AppSetupFinished", resourceCulture);
            }
        }
        
        internal static string AppSetupInstallStepConfiguration {
            get {
                return ResourceManager.GetString("AppSetupInstallStepConfiguration", resourceCulture);
            }
        }
        
        internal static string AppSetupInstallStepDeploy {
            get {
                return ResourceManager.GetString("AppSetupInstallStepDeploy", resourceCulture);
            }
        }
        
        internal static string AppSetupInstallStepEnviromentSetting {
            get {
                return ResourceManager.GetString("AppSetupInstallStepEnviromentSetting", resourceCulture);
            }
        }
        
        internal static string AppSetupInstallStepInstallingServices {
            get {
                return ResourceManager.GetString("AppSetupInstallStepInstallingServices", resourceCulture);
            }
        }
        
        internal static string AppSetupInstallStepRegisterCOMs {
            get {
                return ResourceManager.GetString("AppSetupInstallStepRegisterCOMs", resourceCulture);
            }
        }
        
        internal static string AppSetupInstallStepStartingServices {
            get {
                return ResourceManager.GetString("AppSetupInstallStepStartingServices", resourceCulture);
            }
        }
        
        internal static string AppSetupMustFinished {
            get {
                return ResourceManager.GetString("AppSetupMustFinished", resourceCulture);
            }
        }
        
        internal static string AppSetupName {
            get {
                return ResourceManager.GetString("AppSetupName", resourceCulture);
            }
        }
        
        internal static string AppSetupProgressCompleted {
            get {
                return ResourceManager.GetString("AppSetupProgressCompleted", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstallationFinished {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstallationFinished", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstallationStarted {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstallationStarted", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstallationStarting {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstallationStarting", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstallConf {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstallConf", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstalled {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstalled", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstallExp {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstallExp", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstallSkip {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstallSkip", resourceCulture);
            }
        }
        
        internal static string AppSetupReportViewerInstErr {
            get {
                return ResourceManager.GetString("AppSetupReportViewerInstErr", resourceCulture);
            }
        }
        
        internal static string AppSetupRequirementMsg {
            get {
                return ResourceManager.GetString("AppSetupRequirementMsg", resourceCulture);
            }
        }
        
        internal static string AppSetupStepAfterInstall {
            get {
                return ResourceManager.GetString("AppSetupStepAfterInstall", resourceCulture);
            }
        }
        
        internal static string AppSetupStepBeforeInstall {
            get {
                return ResourceManager.GetString("AppSetupStepBeforeInstall", resourceCulture);
            }
        }
        
        internal static string AppSetupSvcInstallStepTitle {
            get {
                return ResourceManager.GetString("AppSetupSvcInstallStepTitle", resourceCulture);
            }
        }
        
        internal static string AppSetupTitle {
            get {
                return ResourceManager.GetString("AppSetupTitle", resourceCulture);
            }
        }
        
        internal static string AppSetupWelcomeMsg {
            get {
                return ResourceManager.GetString("AppSetupWelcomeMsg", resourceCulture);
            }
        }
        
        internal static string AppSQLReportingSvcConfig {
            get {
                return ResourceManager.GetString("AppSQLReportingSvcConfig", resourceCulture);
            }
        }
        
        internal static string AppSQLReportingSvcPassword {
            get {
                return ResourceManager.GetString("AppSQLReportingSvcPassword", resourceCulture);
            }
        }
        
        internal static string AppSQLReportingSvcProjName {
            get {
                return ResourceManager.GetString("AppSQLReportingSvcProjName", resourceCulture);
            }
        }
        
        internal static string AppSQLReportingSvcURL {
            get {
                return ResourceManager.GetString("AppSQLReportingSvcURL", resourceCulture);
            }
        }
        
        internal static string AppSQLReportingSvcUserName {
            get {
                return ResourceManager.GetString("AppSQLReportingSvcUserName", resourceCulture);
            }
        }
        
        internal static string AppTraceSvcConfig {
            get {
                return ResourceManager.GetString("AppTraceSvcConfig", resourceCulture);
            }
        }
        
        internal static string BtnBack {
            get {
                return ResourceManager.GetString("BtnBack", resourceCulture);
            }
        }
        
        internal static string BtnCancel {
            get {
                return ResourceManager.GetString("BtnCancel", resourceCulture);
            }
        }
        
        internal static string BtnInstall {
            get {
                return ResourceManager.GetString("BtnInstall", resourceCulture);
            }
        }
        
        internal static string BtnNext {
            get {
                return ResourceManager.GetString("BtnNext", resourceCulture);
            }
        }
        
        internal static string BtnOK {
            get {
                return ResourceManager.GetString("BtnOK", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CanNotInstallService {
            get {
                return ResourceManager.GetString("CanNotInstallService", resourceCulture);
            }
        }
        
        internal static string CanNotUninstallService {
            get {
                return ResourceManager.GetString("CanNotUninstallService", resourceCulture);
            }
        }
        
        internal static string CanNotUninstallServiceError {
            get {
                return ResourceManager.GetString("CanNotUninstallServiceError", resourceCulture);
            }
        }
        
        internal static string COMRegistrationFinished {
            get {
                return ResourceManager.GetString("COMRegistrationFinished", resourceCulture);
            }
        }
        
        internal static string COMRegistrationStarted {
            get {
                return ResourceManager.GetString("COMRegistrationStarted", resourceCulture);
            }
        }
        
        internal static string CopyingFile {
            get {
                return ResourceManager.GetString("CopyingFile", resourceCulture);
            }
        }
        
        internal static string CorePackageInfo {
            get {
                return ResourceManager.GetString("CorePackageInfo", resourceCulture);
            }
        }
        
        internal static string CreateReportProject {
            get {
                return ResourceManager.GetString("CreateReportProject", resourceCulture);
            }
        }
        
        internal static string CreatingDirectory {
            get {
                return ResourceManager.GetString("CreatingDirectory", resourceCulture);
            }
        }
        
        internal static string DatabaseName {
            get {
                return ResourceManager.GetString("DatabaseName", resourceCulture);
            }
        }
        
        internal static string DatabasePassword {
            get {
                return ResourceManager.GetString("DatabasePassword", resourceCulture);
            }
        }
        
        internal static string DatabaseServerName {
            get {
                return ResourceManager.GetString("DatabaseServerName", resourceCulture);
            }
        }
        
        internal static string DatabaseType {
            get {
                return ResourceManager.GetString("DatabaseType", resourceCulture);
            }
        }
        
        internal static string DatabaseUserName {
            get {
                return ResourceManager.GetString("DatabaseUserName", resourceCulture);
            }
        }
        
        internal static string DirectoryCreated {
            get {
                return ResourceManager.GetString("DirectoryCreated", resourceCulture);
            }
        }
        
        internal static string Domain {
            get {
                return ResourceManager.GetString("Domain", resourceCulture);
            }
        }
        
        internal static string DoNotForceRptProject {
            get {
                return ResourceManager.GetString("DoNotForceRptProject", resourceCulture);
            }
        }
        
        internal static string Encoding {
            get {
                return ResourceManager.GetString("Encoding", resourceCulture);
            }
        }
        
        internal static string EndDateTime {
            get {
                return ResourceManager.GetString("EndDateTime", resourceCulture);
            }
        }
        
        internal static string ErrorDialogTitle {
            get {
                return ResourceManager.GetString("ErrorDialogTitle", resourceCulture);
            }
        }
        
        internal static string ErrorWhileOperation {
            get {
                return ResourceManager.GetString("ErrorWhileOperation", resourceCulture);
            }
        }
        
        internal static string FileCoppied {
            get {
                return ResourceManager.GetString("FileCoppied", resourceCulture);
            }
        }
        
        internal static string FileNotCoppiedError {
            get {
                return ResourceManager.GetString("FileNotCoppiedError", resourceCulture);
            }
        }
        
        internal static string InstallerAppName {
            get {
                return ResourceManager.GetString("InstallerAppName", resourceCulture);
            }
        }
        
        internal static string InstallerDatabaseName {
            get {
                return ResourceManager.GetString("InstallerDatabaseName", resourceCulture);
            }
        }
        
        internal static string InstallerOutlookAddinName {
            get {
                return ResourceManager.GetString("InstallerOutlookAddinName", resourceCulture);
            }
        }
        
        internal static string InstallerReportName {
            get {
                return ResourceManager.GetString("InstallerReportName", resourceCulture);
            }
        }
        
        internal static string InstallerWebName {
            get {
                return ResourceManager.GetString("InstallerWebName", resourceCulture);
            }
        }
        
        internal static string InstallingService {
            get {
                return ResourceManager.GetString("InstallingService", resourceCulture);
            }
        }
        
        internal static string InstallingServiceFinished {
            get {
                return ResourceManager.GetString("InstallingServiceFinished", resourceCulture);
            }
        }
        
        internal static string InstallingServices {
            get {
                return ResourceManager.GetString("InstallingServices", resourceCulture);
            }
        }
        
        internal static string LogGuide {
            get {
                return ResourceManager.GetString("LogGuide", resourceCulture);
            }
        }
        
        internal static string MSDTCConfigFinished {
            get {
                return ResourceManager.GetString("MSDTCConfigFinished", resourceCulture);
            }
        }
        
        internal static string MSDTCConfigSaved {
            get {
                return ResourceManager.GetString("MSDTCConfigSaved", resourceCulture);
            }
        }
        
        internal static string MSDTCConfigSaveError {
            get {
                return ResourceManager.GetString("MSDTCConfigSaveError", resourceCulture);
            }
        }
        
        internal static string MSDTCConfigSaving {
            get {
                return ResourceManager.GetString("MSDTCConfigSaving", resourceCulture);
            }
        }
        
        internal static string MSDTCConfigStarted {
            get {
                return ResourceManager.GetString("MSDTCConfigStarted", resourceCulture);
            }
        }
        
        internal static string MSSQLRptIISAdminMustBeStopped {
            get {
                return ResourceManager.GetString("MSSQLRptIISAdminMustBeStopped", resourceCulture);
            }
        }
        
        internal static string NTServiceCanNotBeRestarted {
            get {
                return ResourceManager.GetString("NTServiceCanNotBeRestarted", resourceCulture);
            }
        }
        
        internal static string NTServiceRestarted {
            get {
                return ResourceManager.GetString("NTServiceRestarted", resourceCulture);
            }
        }
        
        internal static string NTServiceRestarting {
            get {
                return ResourceManager.GetString("NTServiceRestarting", resourceCulture);
            }
        }
        
        internal static string NTServiceRestartingError {
            get {
                return ResourceManager.GetString("NTServiceRestartingError", resourceCulture);
            }
        }
        
        internal static string NTServiceStartingError {
            get {
                return ResourceManager.GetString("NTServiceStartingError", resourceCulture);
            }
        }
        
        internal static string NTServiceStoppingError {
            get {
                return ResourceManager.GetString("NTServiceStoppingError", resourceCulture);
            }
        }
        
        internal static string OutlookInstallFinished {
            get {
                return ResourceManager.GetString("OutlookInstallFinished", resourceCulture);
            }
        }
        
        internal static string OutlookInstallStarted {
            get {
                return ResourceManager.GetString("OutlookInstallStarted", resourceCulture);
            }
        }
        
        internal static string OutlookProgressBarTitle {
            get {
                return ResourceManager.GetString("OutlookProgressBarTitle", resourceCulture);
            }
        }
        
        internal static string OutlookPropertySetingStepTitle {
            get {
                return ResourceManager.GetString("OutlookPropertySetingStepTitle", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddProperties {
            get {
                return ResourceManager.GetString("OutlookSetupAddProperties", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddPropertyFinished {
            get {
                return ResourceManager.GetString("OutlookSetupAddPropertyFinished", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddPropertyStarted {
            get {
                return ResourceManager.GetString("OutlookSetupAddPropertyStarted", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddToDoPropFinished {
            get {
                return ResourceManager.GetString("OutlookSetupAddToDoPropFinished", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddToDoPropStarted {
            get {
                return ResourceManager.GetString("OutlookSetupAddToDoPropStarted", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddToDoViewFinished {
            get {
                return ResourceManager.GetString("OutlookSetupAddToDoViewFinished", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddToDoViewStarted {
            get {
                return ResourceManager.GetString("OutlookSetupAddToDoViewStarted", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddToPropItemStarted {
            get {
                return ResourceManager.GetString("OutlookSetupAddToPropItemStarted", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddViewFinished {
            get {
                return ResourceManager.GetString("OutlookSetupAddViewFinished", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddViewItemFinished {
            get {
                return ResourceManager.GetString("OutlookSetupAddViewItemFinished", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddViewItemStarted {
            get {
                return ResourceManager.GetString("OutlookSetupAddViewItemStarted", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddViews {
            get {
                return ResourceManager.GetString("OutlookSetupAddViews", resourceCulture);
            }
        }
        
        internal static string OutlookSetupAddViewStarted {
            get {
                return ResourceManager.GetString("OutlookSetupAddViewStarted", resourceCulture);
            }
        }
        
        internal static string OutlookSetupTitle {
            get {
                return ResourceManager.GetString("OutlookSetupTitle", resourceCulture);
            }
        }
        
        internal static string PrerequisiteDotNet35Framework {
            get {
                return ResourceManager.GetString("PrerequisiteDotNet35Framework", resourceCulture);
            }
        }
        
        internal static string PrerequisiteTitle {
            get {
                return ResourceManager.GetString("PrerequisiteTitle", resourceCulture);
            }
        }
        
        internal static string PrerequisiteWindowsInstaller31 {
            get {
                return ResourceManager.GetString("PrerequisiteWindowsInstaller31", resourceCulture);
            }
        }
        
        internal static string ProgressMsgSetupStarting {
            get {
                return ResourceManager.GetString("ProgressMsgSetupStarting", resourceCulture);
            }
        }
        
        internal static string Redcode50 {
            get {
                return ResourceManager.GetString("Redcode50", resourceCulture);
            }
        }
        
        internal static string RedcodeInstallerName {
            get {
                return ResourceManager.GetString("RedcodeInstallerName", resourceCulture);
            }
        }
        
        internal static string RedcodeInstallerSelectionTitle {
            get {
                return ResourceManager.GetString("RedcodeInstallerSelectionTitle", resourceCulture);
            }
        }
        
        internal static string RedcodeInstallFinished {
            get {
                return ResourceManager.GetString("RedcodeInstallFinished", resourceCulture);
            }
        }
        
        internal static string RedcodeMainInstallerWelcomeTitle {
            get {
                return ResourceManager.GetString("RedcodeMainInstallerWelcomeTitle", resourceCulture);
            }
        }
        
        internal static string RedCodeSetupMustFinished {
            get {
                return ResourceManager.GetString("RedCodeSetupMustFinished", resourceCulture);
            }
        }
        
        internal static string RedcodeSetupStepCancelMsg {
            get {
                return ResourceManager.GetString("RedcodeSetupStepCancelMsg", resourceCulture);
            }
        }
        
        internal static string RedcodeSetupStepErrorMsg {
            get {
                return ResourceManager.GetString("RedcodeSetupStepErrorMsg", resourceCulture);
            }
        }
        
        internal static string RedcodeSetupStepInformMsg {
            get {
                return ResourceManager.GetString("RedcodeSetupStepInformMsg", resourceCulture);
            }
        }
        
        internal static string RegisteringCOMFinished {
            get {
                return ResourceManager.GetString("RegisteringCOMFinished", resourceCulture);
            }
        }
        
        internal static string RegisteringCOMNotExist {
            get {
                return ResourceManager.GetString("RegisteringCOMNotExist", resourceCulture);
            }
        }
        
        internal static string RegisteringCOMStarting {
            get {
                return ResourceManager.GetString("RegisteringCOMStarting", resourceCulture);
            }
        }
        
        internal static string RegisteringTBLFinished {
            get {
                return ResourceManager.GetString("RegisteringTBLFinished", resourceCulture);
            }
        }
        
        internal static string RegisteringTBLNotExist {
            get {
                return ResourceManager.GetString("RegisteringTBLNotExist", resourceCulture);
            }
        }
        
        internal static string RegisteringTBLStarting {
            get {
                return ResourceManager.GetString("RegisteringTBLStarting", resourceCulture);
            }
        }
        
        internal static string RemovePreviousVersion {
            get {
                return ResourceManager.GetString("RemovePreviousVersion", resourceCulture);
            }
        }
        
        internal static string RemovePreviousVersionApp {
            get {
                return ResourceManager.GetString("RemovePreviousVersionApp", resourceCulture);
            }
        }
        
        internal static string RemovePreviousVersionReport {
            get {
                return ResourceManager.GetString("RemovePreviousVersionReport", resourceCulture);
            }
        }
        
        internal static string RemovePreviousVersionWeb {
            get {
                return ResourceManager.GetString("RemovePreviousVersionWeb", resourceCulture);
            }
        }
        
        internal static string ReportAfterInstallFinished {
            get {
                return ResourceManager.GetString("ReportAfterInstallFinished", resourceCulture);
            }
        }
        
        internal static string ReportAfterInstallStarted {
            get {
                return ResourceManager.GetString("ReportAfterInstallStarted", resourceCulture);
            }
        }
        
        internal static string ReportBeforeInstallFinished {
            get {
                return ResourceManager.GetString("ReportBeforeInstallFinished", resourceCulture);
            }
        }
        
        internal static string ReportBeforeInstallStarted {
            get {
                return ResourceManager.GetString("ReportBeforeInstallStarted", resourceCulture);
            }
        }
        
        internal static string ReportInstallFinished {
            get {
                return ResourceManager.GetString("ReportInstallFinished", resourceCulture);
            }
        }
        
        internal static string ReportInstallStarted {
            get {
                return ResourceManager.GetString("ReportInstallStarted", resourceCulture);
            }
        }
        
        internal static string ReportProgressBarTitle {
            get {
                return ResourceManager.GetString("ReportProgressBarTitle", resourceCulture);
            }
        }
        
        internal static string ReportSetupName {
            get {
                return ResourceManager.GetString("ReportSetupName", resourceCulture);
            }
        }
        
        internal static string ReportSetupStepAfterInstall {
            get {
                return ResourceManager.GetString("ReportSetupStepAfterInstall", resourceCulture);
            }
        }
        
        internal static string ReportSetupStepBeforeInstall {
            get {
                return ResourceManager.GetString("ReportSetupStepBeforeInstall", resourceCulture);
            }
        }
        
        internal static string ReportSetupStepDeploy {
            get {
                return ResourceManager.GetString("ReportSetupStepDeploy", resourceCulture);
            }
        }
        
        internal static string ReportSetupSvcInstallStepTitle {
            get {
                return ResourceManager.GetString("ReportSetupSvcInstallStepTitle", resourceCulture);
            }
        }
        
        internal static string ReportSetupTitle {
            get {
                return ResourceManager.GetString("ReportSetupTitle", resourceCulture);
            }
        }
        
        internal static string ReportSrvVirtualDirectory {
            get {
                return ResourceManager.GetString("ReportSrvVirtualDirectory", resourceCulture);
            }
        }
        
        internal static string RptDeploymentFinished {
            get {
                return ResourceManager.GetString("RptDeploymentFinished", resourceCulture);
            }
        }
        
        internal static string RptDeploymentStarted {
            get {
                return ResourceManager.GetString("RptDeploymentStarted", resourceCulture);
            }
        }
        
        internal static string RptExtensionAdded {
            get {
                return ResourceManager.GetString("RptExtensionAdded", resourceCulture);
            }
        }
        
        internal static string RptExtensionAdding {
            get {
                return ResourceManager.GetString("RptExtensionAdding", resourceCulture);
            }
        }
        
        internal static string RptExtensionError {
            get {
                return ResourceManager.GetString("RptExtensionError", resourceCulture);
            }
        }
        
        internal static string RptExtensionSettingFinished {
            get {
                return ResourceManager.GetString("RptExtensionSettingFinished", resourceCulture);
            }
        }
        
        internal static string RptExtensionSettingStarted {
            get {
                return ResourceManager.GetString("RptExtensionSettingStarted", resourceCulture);
            }
        }
        
        internal static string RptPolicyAdded {
            get {
                return ResourceManager.GetString("RptPolicyAdded", resourceCulture);
            }
        }
        
        internal static string RptPolicyError {
            get {
                return ResourceManager.GetString("RptPolicyError", resourceCulture);
            }
        }
        
        internal static string RptPolicySettingFinished {
            get {
                return ResourceManager.GetString("RptPolicySettingFinished", resourceCulture);
            }
        }
        
        internal static string RptPolicySettingStarted {
            get {
                return ResourceManager.GetString("RptPolicySettingStarted", resourceCulture);
            }
        }
        
        internal static string RptSetupErrorProjectCreation {
            get {
                return ResourceManager.GetString("RptSetupErrorProjectCreation", resourceCulture);
            }
        }
        
        internal static string RptSetupErrorProjectCreationHelp {
            get {
                return ResourceManager.GetString("RptSetupErrorProjectCreationHelp", resourceCulture);
            }
        }
        
        internal static string RptSetupIISCanNotRestarted {
            get {
                return ResourceManager.GetString("RptSetupIISCanNotRestarted", resourceCulture);
            }
        }
        
        internal static string RptSetupMustFinished {
            get {
                return ResourceManager.GetString("RptSetupMustFinished", resourceCulture);
            }
        }
        
        internal static string RptSetupRequierementMSSQLRS {
            get {
                return ResourceManager.GetString("RptSetupRequierementMSSQLRS", resourceCulture);
            }
        }
        
        internal static string RptSetupRequirementMsg {
            get {
                return ResourceManager.GetString("RptSetupRequirementMsg", resourceCulture);
            }
        }
        
        internal static string RptSetupRptWebSvcConfig {
            get {
                return ResourceManager.GetString("RptSetupRptWebSvcConfig", resourceCulture);
            }
        }
        
        internal static string RptSetupUseCridentalConnectRptWebSvc {
            get {
                return ResourceManager.GetString("RptSetupUseCridentalConnectRptWebSvc", resourceCulture);
            }
        }
        
        internal static string RtpPolicyAdding {
            get {
                return ResourceManager.GetString("RtpPolicyAdding", resourceCulture);
            }
        }
        
        internal static string SelectDirectory {
            get {
                return ResourceManager.GetString("SelectDirectory", resourceCulture);
            }
        }
        
        internal static string ServiceAddedToFirewallList {
            get {
                return ResourceManager.GetString("ServiceAddedToFirewallList", resourceCulture);
            }
        }
        
        internal static string ServiceCanNotStopped {
            get {
                return ResourceManager.GetString("ServiceCanNotStopped", resourceCulture);
            }
        }
        
        internal static string ServiceInstallationFinished {
            get {
                return ResourceManager.GetString("ServiceInstallationFinished", resourceCulture);
            }
        }
        
        internal static string ServiceRestartingConfirm {
            get {
                return ResourceManager.GetString("ServiceRestartingConfirm", resourceCulture);
            }
        }
        
        internal static string ServiceStarted {
            get {
                return ResourceManager.GetString("ServiceStarted", resourceCulture);
            }
        }
        
        internal static string ServiceStopped {
            get {
                return ResourceManager.GetString("ServiceStopped", resourceCulture);
            }
        }
        
        internal static string ServiceStoppingConfirm {
            get {
                return ResourceManager.GetString("ServiceStoppingConfirm", resourceCulture);
            }
        }
        
        internal static string SetupApplication {
            get {
                return ResourceManager.GetString("SetupApplication", resourceCulture);
            }
        }
        
        internal static string SetupCloseDorlevelProduct {
            get {
                return ResourceManager.GetString("SetupCloseDorlevelProduct", resourceCulture);
            }
        }
        
        internal static string SetupCompleted {
            get {
                return ResourceManager.GetString("SetupCompleted", resourceCulture);
            }
        }
        
        internal static string SetupConfirmQuestion {
            get {
                return ResourceManager.GetString("SetupConfirmQuestion", resourceCulture);
            }
        }
        
        internal static string SetupContinueConfirm {
            get {
                return ResourceManager.GetString("SetupContinueConfirm", resourceCulture);
            }
        }
        
        internal static string SetupInformation {
            get {
                return ResourceManager.GetString("SetupInformation", resourceCulture);
            }
        }
        
        internal static string SetupLogFile {
            get {
                return ResourceManager.GetString("SetupLogFile", resourceCulture);
            }
        }
        
        internal static string SetupRequierementFRRC {
            get {
                return ResourceManager.GetString("SetupRequierementFRRC", resourceCulture);
            }
        }
        
        internal static string SetupRequierementLicence {
            get {
                return ResourceManager.GetString("SetupRequierementLicence", resourceCulture);
            }
        }
        
        internal static string SetupRequierementSSCE {
            get {
                return ResourceManager.GetString("SetupRequierementSSCE", resourceCulture);
            }
        }
        
        internal static string SetupRequirementIIS {
            get {
                return ResourceManager.GetString("SetupRequirementIIS", resourceCulture);
            }
        }
        
        internal static string SetupRequirementVerIIS6 {
            get {
                return ResourceManager.GetString("SetupRequirementVerIIS6", resourceCulture);
            }
        }
        
        internal static string SetupSeccessMessage {
            get {
                return ResourceManager.GetString("SetupSeccessMessage", resourceCulture);
            }
        }
        
        internal static string SetupShowLog {
            get {
                return ResourceManager.GetString("SetupShowLog", resourceCulture);
            }
        }
        
        internal static string SetupStarting {
            get {
                return ResourceManager.GetString("SetupStarting", resourceCulture);
            }
        }
        
        internal static string SetupWelcomeMsg {
            get {
                return ResourceManager.GetString("SetupWelcomeMsg", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StartDateTime {
            get {
                return ResourceManager.GetString("StartDateTime", resourceCulture);
            }
        }
        
        internal static string StartingService {
            get {
                return ResourceManager.GetString("StartingService", resourceCulture);
            }
        }
        
        internal static string StoppedService {
            get {
                return ResourceManager.GetString("StoppedService", resourceCulture);
            }
        }
        
        internal static string StoppingService {
            get {
                return ResourceManager.GetString("StoppingService", resourceCulture);
            }
        }
        
        internal static string TitleServiceRestartCaption {
            get {
                return ResourceManager.GetString("TitleServiceRestartCaption", resourceCulture);
            }
        }
        
        internal static string TitleServiceStopCaption {
            get {
                return ResourceManager.GetString("TitleServiceStopCaption", resourceCulture);
            }
        }
        
        internal static string TransferFinished {
            get {
                return ResourceManager.GetString("TransferFinished", resourceCulture);
            }
        }
        
        internal static string TransferStarting {
            get {
                return ResourceManager.GetString("TransferStarting", resourceCulture);
            }
        }
        
        internal static string TryToStopService {
            get {
                return ResourceManager.GetString("TryToStopService", resourceCulture);
            }
        }
        
        internal static string UnexpectedError {
            get {
                return ResourceManager.GetString("UnexpectedError", resourceCulture);
            }
        }
        
        internal static string UnexpectedErrorMsg {
            get {
                return ResourceManager.GetString("UnexpectedErrorMsg", resourceCulture);
            }
        }
        
        internal static string UninstallingExistingService {
            get {
                return ResourceManager.GetString("UninstallingExistingService", resourceCulture);
            }
        }
        
        internal static string WaitingServiceStopped {
            get {
                return ResourceManager.GetString("WaitingServiceStopped", resourceCulture);
            }
        }
        
        internal static string WaitingToStartService {
            get {
                return ResourceManager.GetString("WaitingToStartService", resourceCulture);
            }
        }
        
        internal static string WebAddedAppToAppPool {
            get {
                return ResourceManager.GetString("WebAddedAppToAppPool", resourceCulture);
            }
        }
        
        internal static string WebAddingAppToAppPool {
            get {
                return ResourceManager.GetString("WebAddingAppToAppPool", resourceCulture);
            }
        }
        
        internal static string WebAddingAppToAppPools {
            get {
                return ResourceManager.GetString("WebAddingAppToAppPools", resourceCulture);
            }
        }
        
        internal static string WebAddingAppToAppPoolsFinished {
            get {
                return ResourceManager.GetString("WebAddingAppToAppPoolsFinished", resourceCulture);
            }
        }
        
        internal static string WebAppPoolAlreadyCreated {
            get {
                return ResourceManager.GetString("WebAppPoolAlreadyCreated", resourceCulture);
            }
        }
        
        internal static string WebAppPoolCreated {
            get {
                return ResourceManager.GetString("WebAppPoolCreated", resourceCulture);
            }
        }
        
        internal static string WebCheckEnvBeforeInstall {
            get {
                return ResourceManager.GetString("WebCheckEnvBeforeInstall", resourceCulture);
            }
        }
        
        internal static string WebConfigEditingFinished {
            get {
                return ResourceManager.GetString("WebConfigEditingFinished", resourceCulture);
            }
        }
        
        internal static string WebConfigEditingStarted {
            get {
                return ResourceManager.GetString("WebConfigEditingStarted", resourceCulture);
            }
        }
        
        internal static string WebConfigPackageAdding {
            get {
                return ResourceManager.GetString("WebConfigPackageAdding", resourceCulture);
            }
        }
        
        internal static string WebConfigPackageAddingFinished {
            get {
                return ResourceManager.GetString("WebConfigPackageAddingFinished", resourceCulture);
            }
        }
        
        internal static string WebConfigPackageInfoFinished {
            get {
                return ResourceManager.GetString("WebConfigPackageInfoFinished", resourceCulture);
            }
        }
        
        internal static string WebConfigPackageInfoStarted {
            get {
                return ResourceManager.GetString("WebConfigPackageInfoStarted", resourceCulture);
            }
        }
        
        internal static string WebCreatingAppPool {
            get {
                return ResourceManager.GetString("WebCreatingAppPool", resourceCulture);
            }
        }
        
        internal static string WebCreatingIISAppPools {
            get {
                return ResourceManager.GetString("WebCreatingIISAppPools", resourceCulture);
            }
        }
        
        internal static string WebCreatingIISAppPoolsFinished {
            get {
                return ResourceManager.GetString("WebCreatingIISAppPoolsFinished", resourceCulture);
            }
        }
        
        internal static string WebCreatingIISVirtualDirs {
            get {
                return ResourceManager.GetString("WebCreatingIISVirtualDirs", resourceCulture);
            }
        }
        
        internal static string WebCreatingIISVirtualDirsFinished {
            get {
                return ResourceManager.GetString("WebCreatingIISVirtualDirsFinished", resourceCulture);
            }
        }
        
        internal static string WebCreatingVirtualDir {
            get {
                return ResourceManager.GetString("WebCreatingVirtualDir", resourceCulture);
            }
        }
        
        internal static string WebDeploymentFinished {
            get {
                return ResourceManager.GetString("WebDeploymentFinished", resourceCulture);
            }
        }
        
        internal static string WebDeploymentStarted {
            get {
                return ResourceManager.GetString("WebDeploymentStarted", resourceCulture);
            }
        }
        
        internal static string WebDeploymentStep {
            get {
                return ResourceManager.GetString("WebDeploymentStep", resourceCulture);
            }
        }
        
        internal static string WebEnvCheckingFinished {
            get {
                return ResourceManager.GetString("WebEnvCheckingFinished", resourceCulture);
            }
        }
        
        internal static string WebIISConfigFinished {
            get {
                return ResourceManager.GetString("WebIISConfigFinished", resourceCulture);
            }
        }
        
        internal static string WebIISConfigStarted {
            get {
                return ResourceManager.GetString("WebIISConfigStarted", resourceCulture);
            }
        }
        
        internal static string WebIISConfigStep {
            get {
                return ResourceManager.GetString("WebIISConfigStep", resourceCulture);
            }
        }
        
        internal static string WebInstallFinished {
            get {
                return ResourceManager.GetString("WebInstallFinished", resourceCulture);
            }
        }
        
        internal static string WebInstallStarted {
            get {
                return ResourceManager.GetString("WebInstallStarted", resourceCulture);
            }
        }
        
        internal static string WebPackageConfigStep {
            get {
                return ResourceManager.GetString("WebPackageConfigStep", resourceCulture);
            }
        }
        
        internal static string WebProgressBarTitle {
            get {
                return ResourceManager.GetString("WebProgressBarTitle", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetConfigurationFinished {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetConfigurationFinished", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetConfigurationStarted {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetConfigurationStarted", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetConfigurationStarting {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetConfigurationStarting", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetInstallConf {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetInstallConf", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetInstalled {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetInstalled", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetInstallExp {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetInstallExp", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetInstallSkip {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetInstallSkip", resourceCulture);
            }
        }
        
        internal static string WebSetupAspDotNetInstErr {
            get {
                return ResourceManager.GetString("WebSetupAspDotNetInstErr", resourceCulture);
            }
        }
        
        internal static string WebSetupDescription {
            get {
                return ResourceManager.GetString("WebSetupDescription", resourceCulture);
            }
        }
        
        internal static string WebSetupDirectoryCreateConf {
            get {
                return ResourceManager.GetString("WebSetupDirectoryCreateConf", resourceCulture);
            }
        }
        
        internal static string WebSetupDirectoryCreateConfCancel {
            get {
                return ResourceManager.GetString("WebSetupDirectoryCreateConfCancel", resourceCulture);
            }
        }
        
        internal static string WebSetupDirectoryCreateConfOK {
            get {
                return ResourceManager.GetString("WebSetupDirectoryCreateConfOK", resourceCulture);
            }
        }
        
        internal static string WebSetupDirectoryCreated {
            get {
                return ResourceManager.GetString("WebSetupDirectoryCreated", resourceCulture);
            }
        }
        
        internal static string WebSetupDirectoryCreateExp {
            get {
                return ResourceManager.GetString("WebSetupDirectoryCreateExp", resourceCulture);
            }
        }
        
        internal static string WebSetupDirectoryPathNotExist {
            get {
                return ResourceManager.GetString("WebSetupDirectoryPathNotExist", resourceCulture);
            }
        }
        
        internal static string WebSetupEmptyDBName {
            get {
                return ResourceManager.GetString("WebSetupEmptyDBName", resourceCulture);
            }
        }
        
        internal static string WebSetupEmptyDBServer {
            get {
                return ResourceManager.GetString("WebSetupEmptyDBServer", resourceCulture);
            }
        }
        
        internal static string WebSetupEmptyDBType {
            get {
                return ResourceManager.GetString("WebSetupEmptyDBType", resourceCulture);
            }
        }
        
        internal static string WebSetupInstallationAfterStepFinished {
            get {
                return ResourceManager.GetString("WebSetupInstallationAfterStepFinished", resourceCulture);
            }
        }
        
        internal static string WebSetupInstallationAfterStepStarting {
            get {
                return ResourceManager.GetString("WebSetupInstallationAfterStepStarting", resourceCulture);
            }
        }
        
        internal static string WebSetupInstallationAfterStepTitle {
            get {
                return ResourceManager.GetString("WebSetupInstallationAfterStepTitle", resourceCulture);
            }
        }
        
        internal static string WebSetupInstallStepTitle {
            get {
                return ResourceManager.GetString("WebSetupInstallStepTitle", resourceCulture);
            }
        }
        
        internal static string WebSetupMustFinished {
            get {
                return ResourceManager.GetString("WebSetupMustFinished", resourceCulture);
            }
        }
        
        internal static string WebSetupName {
            get {
                return ResourceManager.GetString("WebSetupName", resourceCulture);
            }
        }
        
        internal static string WebSetupRequirementMsg {
            get {
                return ResourceManager.GetString("WebSetupRequirementMsg", resourceCulture);
            }
        }
        
        internal static string WebSetupRequirementMsgSSCE {
            get {
                return ResourceManager.GetString("WebSetupRequirementMsgSSCE", resourceCulture);
            }
        }
        
        internal static string WebSetupRptSvcUseCridental {
            get {
                return ResourceManager.GetString("WebSetupRptSvcUseCridental", resourceCulture);
            }
        }
        
        internal static string WebSetupSelectValidWebsiteInstallDir {
            get {
                return ResourceManager.GetString("WebSetupSelectValidWebsiteInstallDir", resourceCulture);
            }
        }
        
        internal static string WebSetupSelectWebsiteInsDirExplain {
            get {
                return ResourceManager.GetString("WebSetupSelectWebsiteInsDirExplain", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstallationFinished {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstallationFinished", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstallationStarted {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstallationStarted", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstallationStarting {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstallationStarting", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstallConf {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstallConf", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstalled {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstalled", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstallExp {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstallExp", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstallSkip {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstallSkip", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEInstErr {
            get {
                return ResourceManager.GetString("WebSetupSSCEInstErr", resourceCulture);
            }
        }
        
        internal static string WebSetupSSCEMustFinished {
            get {
                return ResourceManager.GetString("WebSetupSSCEMustFinished", resourceCulture);
            }
        }
        
        internal static string WebSetupStepBeforeInstall {
            get {
                return ResourceManager.GetString("WebSetupStepBeforeInstall", resourceCulture);
            }
        }
        
        internal static string WebSetupStepSelectRootWebDir {
            get {
                return ResourceManager.GetString("WebSetupStepSelectRootWebDir", resourceCulture);
            }
        }
        
        internal static string WebSetupTitle {
            get {
                return ResourceManager.GetString("WebSetupTitle", resourceCulture);
            }
        }
        
        internal static string WebSetupWelcomeMsg {
            get {
                return ResourceManager.GetString("WebSetupWelcomeMsg", resourceCulture);
            }
        }
        
        internal static string WebVirtualDirAlreadyCreated {
            get {
                return ResourceManager.GetString("WebVirtualDirAlreadyCreated", resourceCulture);
            }
        }
        
        internal static string WebVirtualDirCreated {
            get {
                return ResourceManager.GetString("WebVirtualDirCreated", resourceCulture);
            }
        }
        
        internal static string WebWebSiteSelection {
            get {
                return ResourceManager.GetString("WebWebSiteSelection", resourceCulture);
            }
        }
        
        internal static string Win32SetupMsg {
            get {
                return ResourceManager.GetString("Win32SetupMsg", resourceCulture);
            }
        }
    }
}
