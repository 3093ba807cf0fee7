/*
 * Wizard step that collects host and port settings for six named services, plus SQL Reporting
 * settings, through an embedded UCAppConfig control, and then hands them to the progress step.
 * After the base form initializes, DoAfterInitializeComponent loads the control and wires Cancel,
 * Next and Back to DoCancel, DoNext and DoBack. On Next, validated inputs become a List<object>
 * stored under "serviceconfigs" in the shared state dictionary, which the next form receives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Collections;

using Dorlevel.Installation.UserInterface;
using Dorlevel.Core;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration;

namespace Dorlevel.Installation.Web.UserInteface
{
  public class FServiceConfig : FInstallationMain
  {

    private IContainer components;
    private ErrorProvider errorProvider;
    private UCAppConfig ucAppConfig;

    public FServiceConfig()
      : base()
    {

      InitializeComponent();
    }

    public FServiceConfig(IDictionary state)
      : base(state)
    {
    }

    /// <summary>
    /// Runs the base setup first, then builds this form's controls, so the inherited
    /// pnlContentPlace exists before ucAppConfig is added to it.
    /// </summary>
    protected override void DoInitializeComponent()
    {
      base.DoInitializeComponent();

      this.InitializeComponent();
    }

    /// <summary>
    /// Sets the app config path from the web setup section before calling DoArrangeInterface, then
    /// subscribes the three handlers; running this twice would attach each handler twice.
    /// </summary>
    protected override void DoAfterInitializeComponent()
    {
      base.DoAfterInitializeComponent();

      ucAppConfig.Enabled = true;
      ucAppConfig.AppConfigFilePath = DorlevelSetupConfigurationManager.RedcodeSetupSection.WebSetup.AppConfigFilePath;
      ucAppConfig.DoArrangeInterface();

      OnCancelClick += new CancelClickHanler(DoCancel);
      OnNextClick += new NextClickHanler(DoNext);
      OnBackClick += new BackClickHanler(DoBack);
    }

    protected override void DoInitLanguageResource()
    {
      base.DoInitLanguageResource();

      SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
      SetCurrentStepTitle(DorlevelResourceManager.GetString("AppSetServiceConfig"));

      ucAppConfig.DoInitLanguage();
    }

    protected override void DoInterfaceValidation()
    {
      base.DoInterfaceValidation();

      // Passes false for Next and true for OK, Cancel and Back.
      this.SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
      this.SetNavigationControlDisplay(WizardNavigationButtonType.OK, true);
      this.SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
      this.SetNavigationControlDisplay(WizardNavigationButtonType.Back, true);
    }

    /// <summary>
    /// Hides this form and shows PreviousStep as a top-level window; the cast assumes PreviousStep
    /// is a Form.
    /// </summary>
    private void DoBack(object sender, object eventAgrs)
    {
      this.Hide();

      (this.PreviousStep as Form).TopLevel = true;
      this.PreviousStep.Show();
    }

    private void DoNext(object sender, object eventAgrs)
    {
      // Nothing is stored and no step advances unless the control's inputs validate.
      if (ucAppConfig.DoValidateInputs())
      {
        List<object> list = new List<object>();

        #region NT Services of Redcode

        RedcodeNTService ntService = new RedcodeNTService();
        ntService.Name = "ntfservice";
        // An unassigned machine name falls back to the local machine name; each of the six
        // services below follows the same rule.
        ntService.Machine = RCCoreLib.Assigned(ucAppConfig.NTFServiceMachineName) ? ucAppConfig.NTFServiceMachineName : System.Environment.MachineName;
        ntService.Port = ucAppConfig.NTFServicePortNumber;

        list.Add(ntService);

        ntService = new RedcodeNTService();
        ntService.Name = "ajmservice";
        ntService.Machine = RCCoreLib.Assigned(ucAppConfig.AJMServiceMachineName) ? ucAppConfig.AJMServiceMachineName : System.Environment.MachineName;
        ntService.Port = ucAppConfig.AJMServicePortNumber;

        list.Add(ntService);

        ntService = new RedcodeNTService();
        ntService.Name = "bllservice";
        ntService.Machine = RCCoreLib.Assigned(ucAppConfig.BLLServiceMachineName) ? ucAppConfig.BLLServiceMachineName : System.Environment.MachineName;
        ntService.Port = ucAppConfig.BLLServicePortNumber;


        list.Add(ntService);

        ntService = new RedcodeNTService();
        ntService.Name = "dataservice";
        ntService.Machine = RCCoreLib.Assigned(ucAppConfig.DataServiceMachineName) ? ucAppConfig.DataServiceMachineName : System.Environment.MachineName;
        ntService.Port = ucAppConfig.DataServicePortNumber;


        list.Add(ntService);

        ntService = new RedcodeNTService();
        ntService.Name = "traceservice";
        ntService.Machine = RCCoreLib.Assigned(ucAppConfig.TraceServiceMachineName) ? ucAppConfig.TraceServiceMachineName : System.Environment.MachineName;
        ntService.Port = ucAppConfig.TraceServicePortNumber;


        list.Add(ntService);

        ntService = new RedcodeNTService();
        ntService.Name = "reportservice";
        ntService.Machine = RCCoreLib.Assigned(ucAppConfig.ReportServiceMachineName) ? ucAppConfig.ReportServiceMachineName : System.Environment.MachineName;
        ntService.Port = ucAppConfig.ReportServicePortNumber;

        list.Add(ntService);


        #endregion

        #region SQL Reporting Service of Redcode

        RedcodeSQLReportService sqlReportServiceConfig = new RedcodeSQLReportService();

        sqlReportServiceConfig.ReportProject = ucAppConfig.SQLReportingServiceProjectName;
        sqlReportServiceConfig.URL = ucAppConfig.SQLReportingServiceAddress;
        // User name and password are copied only when the credential option is set; otherwise they
        // keep the RedcodeSQLReportService defaults.
        if (ucAppConfig.SQLReportingServiceUserCridental)
        {
          sqlReportServiceConfig.UserName = ucAppConfig.SQLReportingServiceUserName;
          sqlReportServiceConfig.Password = ucAppConfig.SQLReportingServicePassword;
        }

        list.Add(sqlReportServiceConfig);
        #endregion

        // Replaces any list stored by an earlier Next click;
        // WebInstallUtil.DoApplicationConfiguration reads this key.
        CurrentStateDictionary["serviceconfigs"] = list;


        // The progress form is built only on the first pass; after Back and then Next, the
        // existing NextStep is reused and only DoPerformStep runs again.
        if (RCCoreLib.NotAssigned(NextStep) )
        {
          FProgress form = new FProgress(CurrentStateDictionary);

          NextStep = form;
          NextStep.PreviousStep = this;
          NextStep.StartPosition = FormStartPosition.CenterScreen;
        }

        this.Hide();
        NextStep.DoPerformStep();
      }
    }

    private void DoCancel(object sender, object eventAgrs)
    {
      this.DoClose();
    }

    private void FServiceConfig_FormClosed(object sender, FormClosedEventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
      // The components container owns errorProvider, so disposing it also releases the provider.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
   
    /// <summary>
    /// Docks ucAppConfig to fill pnlContentPlace, with empty machine names, zero ports and
    /// EnableMachineName off; errorProvider never blinks.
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
      this.MaximizeBox = false;
      this.Name = "FServiceConfig";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "FServiceConfig";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FServiceConfig_FormClosed);
      this.pnlContentPlace.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
