/*
 * Wizard step that collects the machine names and ports of the application services through the
 * UCAppConfig control and hands them to the progress step. Next validates the inputs and turns
 * them into six named service entries plus one SQL reporting entry. It stores that list under
 * serviceconfigs in the shared state and runs FProgress. Cancel ends with exit code 1602. Back is
 * hidden, although a handler for it is attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Dorlevel.Configuration;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Application.UserInterface
{
    public class FServiceConfig : FInstallationMain
    {
        private IContainer components;
        private ErrorProvider errorProvider;
        private UCAppConfig ucAppConfig;

        #region Form Designe Codes
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ucAppConfig = new Dorlevel.Installation.UserInterface.UCAppConfig();
            this.pnlContentPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.AutoScroll = true;
            this.pnlContentPlace.Controls.Add(this.ucAppConfig);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // ucAppConfig
            // 
            this.ucAppConfig.AJMServiceMachineName = "";
            this.ucAppConfig.AJMServicePortNumber = 0;
            this.ucAppConfig.AppConfigFilePath = null;
            this.ucAppConfig.BLLServiceMachineName = "";
            this.ucAppConfig.BLLServicePortNumber = 0;
            this.ucAppConfig.DataServiceMachineName = "";
            this.ucAppConfig.DataServicePortNumber = 0;
            this.ucAppConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAppConfig.EnableMachineName = false;
            this.ucAppConfig.Location = new System.Drawing.Point(0, 0);
            this.ucAppConfig.Name = "ucAppConfig";
            this.ucAppConfig.NTFServiceMachineName = "";
            this.ucAppConfig.NTFServicePortNumber = 0;
            this.ucAppConfig.ReportServiceMachineName = "";
            this.ucAppConfig.ReportServicePortNumber = 0;
            this.ucAppConfig.Size = new System.Drawing.Size(636, 311);
            this.ucAppConfig.SQLReportingServiceAddress = "/ReportService2005.asmx";
            this.ucAppConfig.SQLReportingServicePassword = "";
            this.ucAppConfig.SQLReportingServiceProjectName = "/";
            this.ucAppConfig.SQLReportingServiceUserName = "";
            this.ucAppConfig.TabIndex = 0;
            this.ucAppConfig.TraceServiceMachineName = "";
            this.ucAppConfig.TraceServicePortNumber = 0;
            // 
            // FServiceConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 395);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FServiceConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FServiceConfig";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FServiceConfig_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        public FServiceConfig()
        {
            InitializeComponent();
        }

        public FServiceConfig(IDictionary state)
            : base(state)
        { }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// The control's config file path comes from the setup configuration section and is
        /// assigned before DoArrangeInterface, with machine-name editing turned off. The navigation
        /// handlers are attached here, after the controls exist.
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            ucAppConfig.EnableMachineName = false;
            ucAppConfig.AppConfigFilePath = DorlevelSetupConfigurationManager.RedcodeSetupSection.ApplicationSetup.AppConfigFilePath;
            ucAppConfig.DoArrangeInterface();

            OnCancelClick += new CancelClickHanler(DoCancelByUser);
            OnNextClick += new NextClickHanler(DoNext);
            OnBackClick += new BackClickHanler(DoBack);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            
            SetCurrentFormTitle(DorlevelResourceManager.GetString("AppSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("AppSetServiceConfig"));

            ucAppConfig.DoInitLanguage();
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
        }

        /// <summary>
        /// Hides this step and shows the one recorded in PreviousStep again as a top-level window.
        /// </summary>
        private void DoBack(object sender, object eventAgrs)
        {
            Hide();

            PreviousStep.TopLevel = true;
            PreviousStep.Show();
        }

        private void DoNext(object sender, object eventAgrs)
        {
            // When validation fails, nothing is built and the form stays open for correction.
            if (ucAppConfig.DoValidateInputs() == true)
            {
                // The list holds both RedcodeNTService and RedcodeSQLReportService objects, in the
                // fixed order ntf, ajm, bll, data, trace, report, then SQL reporting.
                List<object> serviceConfigs = new List<object>();

                RedcodeNTService ntservice = new RedcodeNTService();
                ntservice.Name = "ntfservice";
                // When RCCoreLib.Assigned rejects the typed name, the entry falls back to the
                // local machine: with no NTF name given on a host called SRV01, Machine becomes
                // SRV01. Each of the six services follows the same rule.
                ntservice.Machine = RCCoreLib.Assigned(ucAppConfig.NTFServiceMachineName) ? ucAppConfig.NTFServiceMachineName : Environment.MachineName;
                // Ports are copied as typed; the designer default is 0.
                ntservice.Port = ucAppConfig.NTFServicePortNumber;
                serviceConfigs.Add(ntservice);

                ntservice = new RedcodeNTService();
                ntservice.Name = "ajmservice";
                ntservice.Machine = RCCoreLib.Assigned(ucAppConfig.AJMServiceMachineName) ? ucAppConfig.AJMServiceMachineName : Environment.MachineName;
                ntservice.Port = ucAppConfig.AJMServicePortNumber;
                serviceConfigs.Add(ntservice);

                ntservice = new RedcodeNTService();
                ntservice.Name = "bllservice";
                ntservice.Machine = RCCoreLib.Assigned(ucAppConfig.BLLServiceMachineName) ? ucAppConfig.BLLServiceMachineName : Environment.MachineName;
                ntservice.Port = ucAppConfig.BLLServicePortNumber;
                serviceConfigs.Add(ntservice);

                ntservice = new RedcodeNTService();
                ntservice.Name = "dataservice";
                ntservice.Machine = RCCoreLib.Assigned(ucAppConfig.DataServiceMachineName) ? ucAppConfig.DataServiceMachineName : Environment.MachineName;
                ntservice.Port = ucAppConfig.DataServicePortNumber;
                serviceConfigs.Add(ntservice);

                ntservice = new RedcodeNTService();
                ntservice.Name = "traceservice";
                ntservice.Machine = RCCoreLib.Assigned(ucAppConfig.TraceServiceMachineName) ? ucAppConfig.TraceServiceMachineName : Environment.MachineName;
                ntservice.Port = ucAppConfig.TraceServicePortNumber;
                serviceConfigs.Add(ntservice);

                ntservice = new RedcodeNTService();
                ntservice.Name = "reportservice";
                ntservice.Machine = RCCoreLib.Assigned(ucAppConfig.ReportServiceMachineName) ? ucAppConfig.ReportServiceMachineName : Environment.MachineName;
                ntservice.Port = ucAppConfig.ReportServicePortNumber;
                serviceConfigs.Add(ntservice);

                RedcodeSQLReportService sqlreport = new RedcodeSQLReportService();
                sqlreport.ReportProject = ucAppConfig.SQLReportingServiceProjectName;
                sqlreport.URL = ucAppConfig.SQLReportingServiceAddress;
                // Credentials are copied only when the user-credential option is on; otherwise
                // UserName and Password keep whatever the new object starts with.
                if (ucAppConfig.SQLReportingServiceUserCridental)
                {
                    sqlreport.UserName = ucAppConfig.SQLReportingServiceUserName;
                    sqlreport.Password = ucAppConfig.SQLReportingServicePassword;
                }
                serviceConfigs.Add(sqlreport);

                // Each Next overwrites the previous list, so going back and forward again replaces
                // the whole service set.
                CurrentStateDictionary["serviceconfigs"] = serviceConfigs;

                // FProgress is created only the first time; a later Next reuses the same instance,
                // which received CurrentStateDictionary in its constructor.
                if (RCCoreLib.NotAssigned(NextStep))
                {
                    FProgress progress = new FProgress(CurrentStateDictionary);
                    NextStep = progress;
                    NextStep.PreviousStep = this;
                    NextStep.StartPosition = FormStartPosition.CenterScreen;
                }

                Hide();
                // Sunucu tarafındaki hizmetleri hali hazırda ayarlanmak veya oluşrulmak üzere sisteme gönderilmektedir.
                NextStep.DoPerformStep();
            }
        }

        private void DoCancel(object sender, object eventAgrs)
        {
            DoClose();
        }

        private void DoCancelByUser(object sender, object eventAgrs)
        {
            // 1602 is the Windows Installer code for an installation cancelled by the user, so the
            // process exit code reports the cancellation.
            Environment.ExitCode = 1602;
            Close();
        }     

        private void FServiceConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
