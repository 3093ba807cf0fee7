/*
 * Collects the reporting web service URL, project name and optional credentials, then makes sure
 * the project folder exists on the service before the wizard moves to FFinished. The fields are
 * prefilled from the setup parameters or the application config when one of them is available. On
 * Next, DoValidateInputs checks both text fields, and CreateProject builds the service client.
 * TryToCreateProject checks for the folder, creates it if needed and retries on errors. A failed
 * or throwing creation keeps the user on this page and reveals a do-not-force option that skips
 * creation on the next attempt.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorlevel.Core;
using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;
using Dorlevel.Configuration;
using static Dorlevel.Configuration.RCAppConfig;

namespace Dorlevel.Installation.Report.UserInterface
{
    public class FServiceConfig : Dorlevel.Installation.UserInterface.FInstallationMain
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbReportSvcProjectName;
        private System.Windows.Forms.Label lbReportSvcURL;
        private System.Windows.Forms.TextBox txtReportSvcProjectName;
        private System.Windows.Forms.TextBox txtReportSvcURL;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox chbxDoNotForce;
        private System.Windows.Forms.Panel pnlCreidental;
        private System.Windows.Forms.Label lbDomain;
        private System.Windows.Forms.Label lbReportSvcPassword;
        private System.Windows.Forms.Label lbReportSvcUserName;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.TextBox txtReportSvcPassword;
        private System.Windows.Forms.TextBox txtReportSvcUserName;
        private System.Windows.Forms.CheckBox chbUseCridental;
        private System.Windows.Forms.Label lbSampleUrl;

        public FServiceConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the dictionary in CurrentStateDictionary as well as passing it to the base, so
        /// the next step receives this same state.
        /// </summary>
        public FServiceConfig(IDictionary state)
            :base(state)
        {
            CurrentStateDictionary = state;
        }


        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            InitializeComponent();
        }

        /// <summary>
        /// Prefills the fields from the "appsetup" setup parameter group first, then from the
        /// report setup's application config file if that file exists; with neither source the
        /// fields stay empty. Slashes are stripped from the project name, so "/Reports" becomes
        /// "Reports". Every branch subscribes DoNext.
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            if (DorlevelSetupParameterManager.SetupGroupExists("appsetup"))
            {
                string setupGroupName = "appsetup";

                txtReportSvcProjectName.Text = DorlevelSetupParameterManager.GetParameter(setupGroupName, "sqlreportingserviceproject").Replace("/", "");
                txtReportSvcURL.Text = MSSQLWebReportingService.GetVirtualDirectoryAddress(DorlevelSetupParameterManager.GetParameter(setupGroupName, "sqlreportingserviceurl"));
                
                base.OnNextClick += new NextClickHanler(this.DoNext);
            }
            else if (System.IO.File.Exists(DorlevelSetupConfigurationManager.RedcodeSetupSection.ReportSetup.AppConfigFilePath))
            {
                txtReportSvcProjectName.Text = RedCodeGrupSection.ServicesSection.SQLReportService.ReportProject.Replace("/", "");
                txtReportSvcURL.Text = MSSQLWebReportingService.GetVirtualDirectoryAddress(RedCodeGrupSection.ServicesSection.SQLReportService.URL);

                base.OnNextClick += new NextClickHanler(this.DoNext);
            }
            else
            {
                base.OnNextClick += new NextClickHanler(this.DoNext);
            }
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);

            // The do-not-force option stays hidden until a project creation attempt fails.
            chbxDoNotForce.Visible = false;

        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();

            //Set Form Current Title
            base.SetCurrentFormTitle(DorlevelResourceManager.GetString("ReportSetupTitle"));
            //Set Step Current Title
            base.SetCurrentStepTitle(DorlevelResourceManager.GetString("RptSetupRptWebSvcConfig"));

            // The designer text of lbSampleUrl is passed as the format argument, so the localized
            // sentence embeds the sample address.
            lbSampleUrl.Text = string.Format(DorlevelResourceManager.GetString("ReportSrvVirtualDirectory"), lbSampleUrl.Text);

            lbReportSvcProjectName.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcProjName");

            lbReportSvcURL.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcURL");

            lbReportSvcPassword.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcPassword");

            lbReportSvcUserName.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcUserName");

            lbDomain.Text = DorlevelResourceManager.GetString("Domain");

            chbxDoNotForce.Text = DorlevelResourceManager.GetString("DoNotForceRptProject");

            chbUseCridental.Text = DorlevelResourceManager.GetString("RptSetupUseCridentalConnectRptWebSvc");
        }

        /// <summary>
        /// Runs only when both inputs pass validation. Unless do-not-force is ticked, the project
        /// folder must exist or be created before FFinished is shown. A false result shows an error
        /// and reveals the checkbox, so the user can retry or skip creation.
        /// </summary>
        private void DoNext(object sender, object eventAgrs)
        {

            if (DoValidateInputs())
            {
                try
                {
                    if (!chbxDoNotForce.Checked)
                    {
                        if (!CreateProject())
                        {
                            System.Windows.Forms.MessageBox.Show(DorlevelResourceManager.GetString("RptSetupErrorProjectCreation") + "\n\n" + DorlevelResourceManager.GetString("RptSetupErrorProjectCreationHelp"),
                                DorlevelResourceManager.GetString("ErrorDialogTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            chbxDoNotForce.Visible = true;
                            return;
                        }
                    }

                    base.NextStep = new Dorlevel.Installation.Report.UserInterface.FFinished(base.CurrentStateDictionary);
                    base.NextStep.PreviousStep = this;
                    NextStep.StartPosition = FormStartPosition.CenterScreen;

                    if (this.InvokeRequired)
                    {
                        MethodInvoker showForm = delegate()
                        {
                            this.Hide();
                            NextStep.DoPerformStep();
                        };
                        this.Invoke(showForm);
                    }
                    else
                    {
                        this.Hide();
                        NextStep.DoPerformStep();
                    }

                }
                catch (Exception ex)
                {
                    // Any exception, including the InstallException from TryToCreateProject, also
                    // reveals the checkbox. The form is hidden while HandleException reports the
                    // error, then shown again so the user stays on this step.
                    chbxDoNotForce.Visible = true;
                    this.Hide();
                    base.HandleException(ex);
                    this.Show();
                }
            }
        }

        /// <summary>
        /// The panel's username, password and domain are used only while the credentials checkbox
        /// is ticked; otherwise empty strings go to the service. The project name is trimmed before
        /// use.
        /// </summary>
        private bool CreateProject()
        {
            string username = string.Empty;
            string password = string.Empty;
            string domain = string.Empty;

            if (chbUseCridental.Checked)
            {
                username = txtReportSvcUserName.Text;
                password = txtReportSvcPassword.Text;
                domain = txtDomain.Text;
            }

            MSSQLWebReportingService service = new MSSQLWebReportingService(txtReportSvcURL.Text, username, password, domain);

            return TryToCreateProject(service, txtReportSvcProjectName.Text.Trim());
        }

        /// <summary>
        /// Any exception from the lookup is swallowed and reported as "not existing", so an
        /// unreachable server looks the same as a missing folder.
        /// </summary>
        private bool IsReportProjectExist(MSSQLWebReportingService service, string projectName)
        {
            bool exist=false;
            try
            {
                exist = service.FolderExist("/", projectName);
            }
            catch { }
            return exist;
        }

        /// <summary>
        /// Returns true at once when the folder already exists under the root. Otherwise each pass
        /// re-checks existence and creates the folder only if it is still missing; the pass after a
        /// successful creation finds the folder and returns true. Caught errors count down from 3:
        /// the first two leave 2 and 1 and retry, and the third reaches 0 and throws an
        /// InstallException wrapping that error.
        /// </summary>
        private bool TryToCreateProject(MSSQLWebReportingService service, string projectName)
        {
            if (!IsReportProjectExist(service, projectName))
            {
                int retryCount = 3;
                while (retryCount > -1)
                {
                    try
                    {
                        if (!IsReportProjectExist(service, projectName))
                        {
                            service.CreateFolder(projectName, "/", null);
                        }
                        else
                        {
                            return true;
                        }
                    }
                    catch (Exception exp)
                    {
                        retryCount--;
                        string detailErrorHelp = DorlevelResourceManager.GetString("RptSetupErrorProjectCreationHelp").ToString();
                        if (retryCount <= 0)
                        {
                            throw new InstallException("-" + DorlevelResourceManager.GetString("RptSetupErrorProjectCreation") + "\n\n" + detailErrorHelp, exp);
                        }
                    }
                }
                return IsReportProjectExist(service, projectName);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Both checks always run, so each field NotAssigned rejects gets its own error marker.
        /// When both fail, focus ends on the project name because it is set last. Returns true only
        /// when neither check fails.
        /// </summary>
        private bool DoValidateInputs()
        {
            this.errorProvider.Clear();
            bool isErrorExist = false;

            // Report Web Svc URL Validation
            // Control for Empty URL
            if (RCCoreLib.NotAssigned(txtReportSvcURL.Text))
            {
                errorProvider.SetError(this.txtReportSvcURL, DorlevelResourceManager.GetString("AppErrorReportSvcEmptyURL"));
                this.txtReportSvcURL.Focus();
                isErrorExist = true;
            }

            if (RCCoreLib.NotAssigned(txtReportSvcProjectName.Text))
            {
                errorProvider.SetError(this.txtReportSvcProjectName, DorlevelResourceManager.GetString("AppErrorReportSvcEmptyProject"));
                this.txtReportSvcProjectName.Focus();
                isErrorExist = true;
            }

            return (!isErrorExist);
        }

        /// <summary>
        /// Shows the username, password and domain panel only while the credentials checkbox is
        /// ticked; the panel starts hidden.
        /// </summary>
        private void chbUseCridental_CheckedChanged(object sender, EventArgs e)
        {
            pnlCreidental.Visible = chbUseCridental.Checked;
        }

        private void FServiceConfig_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. errorProvider is created with components as its container, so Dispose
        /// releases it along with the container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbReportSvcProjectName = new System.Windows.Forms.Label();
            this.lbReportSvcURL = new System.Windows.Forms.Label();
            this.txtReportSvcProjectName = new System.Windows.Forms.TextBox();
            this.txtReportSvcURL = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.chbxDoNotForce = new System.Windows.Forms.CheckBox();
            this.chbUseCridental = new System.Windows.Forms.CheckBox();
            this.pnlCreidental = new System.Windows.Forms.Panel();
            this.lbDomain = new System.Windows.Forms.Label();
            this.lbReportSvcPassword = new System.Windows.Forms.Label();
            this.lbReportSvcUserName = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.txtReportSvcPassword = new System.Windows.Forms.TextBox();
            this.txtReportSvcUserName = new System.Windows.Forms.TextBox();
            this.lbSampleUrl = new System.Windows.Forms.Label();
            this.pnlContentPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pnlCreidental.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.lbSampleUrl);
            this.pnlContentPlace.Controls.Add(this.pnlCreidental);
            this.pnlContentPlace.Controls.Add(this.chbUseCridental);
            this.pnlContentPlace.Controls.Add(this.chbxDoNotForce);
            this.pnlContentPlace.Controls.Add(this.lbReportSvcProjectName);
            this.pnlContentPlace.Controls.Add(this.lbReportSvcURL);
            this.pnlContentPlace.Controls.Add(this.txtReportSvcProjectName);
            this.pnlContentPlace.Controls.Add(this.txtReportSvcURL);
            // 
            // lbReportSvcProjectName
            // 
            this.lbReportSvcProjectName.AutoSize = true;
            this.lbReportSvcProjectName.Location = new System.Drawing.Point(23, 24);
            this.lbReportSvcProjectName.Name = "lbReportSvcProjectName";
            this.lbReportSvcProjectName.Size = new System.Drawing.Size(77, 13);
            this.lbReportSvcProjectName.TabIndex = 18;
            this.lbReportSvcProjectName.Text = "[Project Name]";
            // 
            // lbReportSvcURL
            // 
            this.lbReportSvcURL.AutoSize = true;
            this.lbReportSvcURL.Location = new System.Drawing.Point(23, 52);
            this.lbReportSvcURL.Name = "lbReportSvcURL";
            this.lbReportSvcURL.Size = new System.Drawing.Size(65, 13);
            this.lbReportSvcURL.TabIndex = 19;
            this.lbReportSvcURL.Text = "[Service Url]";
            // 
            // txtReportSvcProjectName
            // 
            this.txtReportSvcProjectName.Location = new System.Drawing.Point(134, 21);
            this.txtReportSvcProjectName.Name = "txtReportSvcProjectName";
            this.txtReportSvcProjectName.Size = new System.Drawing.Size(153, 20);
            this.txtReportSvcProjectName.TabIndex = 23;
            // 
            // txtReportSvcURL
            // 
            this.txtReportSvcURL.Location = new System.Drawing.Point(134, 49);
            this.txtReportSvcURL.Name = "txtReportSvcURL";
            this.txtReportSvcURL.Size = new System.Drawing.Size(340, 20);
            this.txtReportSvcURL.TabIndex = 24;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // chbxDoNotForce
            // 
            this.chbxDoNotForce.AutoSize = true;
            this.chbxDoNotForce.Location = new System.Drawing.Point(26, 288);
            this.chbxDoNotForce.Name = "chbxDoNotForce";
            this.chbxDoNotForce.Size = new System.Drawing.Size(94, 17);
            this.chbxDoNotForce.TabIndex = 28;
            this.chbxDoNotForce.Text = "[ Do not force]";
            this.chbxDoNotForce.UseVisualStyleBackColor = true;
            // 
            // chbUseCridental
            // 
            this.chbUseCridental.AutoSize = true;
            this.chbUseCridental.Location = new System.Drawing.Point(134, 94);
            this.chbUseCridental.Name = "chbUseCridental";
            this.chbUseCridental.Size = new System.Drawing.Size(150, 17);
            this.chbUseCridental.TabIndex = 25;
            this.chbUseCridental.Text = "[ Kullanıcı bilgilerini kullan ]";
            this.chbUseCridental.UseVisualStyleBackColor = true;
            this.chbUseCridental.CheckedChanged += new System.EventHandler(this.chbUseCridental_CheckedChanged);
            // 
            // pnlCreidental
            // 
            this.pnlCreidental.Controls.Add(this.lbDomain);
            this.pnlCreidental.Controls.Add(this.lbReportSvcPassword);
            this.pnlCreidental.Controls.Add(this.lbReportSvcUserName);
            this.pnlCreidental.Controls.Add(this.txtDomain);
            this.pnlCreidental.Controls.Add(this.txtReportSvcPassword);
            this.pnlCreidental.Controls.Add(this.txtReportSvcUserName);
            this.pnlCreidental.Location = new System.Drawing.Point(11, 114);
            this.pnlCreidental.Name = "pnlCreidental";
            this.pnlCreidental.Size = new System.Drawing.Size(608, 123);
            this.pnlCreidental.TabIndex = 26;
            this.pnlCreidental.Visible = false;
            // 
            // lbDomain
            // 
            this.lbDomain.AutoSize = true;
            this.lbDomain.Location = new System.Drawing.Point(12, 68);
            this.lbDomain.Name = "lbDomain";
            this.lbDomain.Size = new System.Drawing.Size(49, 13);
            this.lbDomain.TabIndex = 30;
            this.lbDomain.Text = "[Domain]";
            // 
            // lbReportSvcPassword
            // 
            this.lbReportSvcPassword.AutoSize = true;
            this.lbReportSvcPassword.Location = new System.Drawing.Point(12, 38);
            this.lbReportSvcPassword.Name = "lbReportSvcPassword";
            this.lbReportSvcPassword.Size = new System.Drawing.Size(59, 13);
            this.lbReportSvcPassword.TabIndex = 29;
            this.lbReportSvcPassword.Text = "[Password]";
            // 
            // lbReportSvcUserName
            // 
            this.lbReportSvcUserName.AutoSize = true;
            this.lbReportSvcUserName.Location = new System.Drawing.Point(12, 8);
            this.lbReportSvcUserName.Name = "lbReportSvcUserName";
            this.lbReportSvcUserName.Size = new System.Drawing.Size(35, 13);
            this.lbReportSvcUserName.TabIndex = 28;
            this.lbReportSvcUserName.Text = "[User]";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(123, 65);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(153, 20);
            this.txtDomain.TabIndex = 33;
            // 
            // txtReportSvcPassword
            // 
            this.txtReportSvcPassword.Location = new System.Drawing.Point(123, 35);
            this.txtReportSvcPassword.Name = "txtReportSvcPassword";
            this.txtReportSvcPassword.PasswordChar = '*';
            this.txtReportSvcPassword.Size = new System.Drawing.Size(153, 20);
            this.txtReportSvcPassword.TabIndex = 32;
            // 
            // txtReportSvcUserName
            // 
            this.txtReportSvcUserName.Location = new System.Drawing.Point(123, 5);
            this.txtReportSvcUserName.Name = "txtReportSvcUserName";
            this.txtReportSvcUserName.Size = new System.Drawing.Size(153, 20);
            this.txtReportSvcUserName.TabIndex = 31;
            // 
            // lbSampleUrl
            // 
            this.lbSampleUrl.AutoSize = true;
            this.lbSampleUrl.Location = new System.Drawing.Point(131, 72);
            this.lbSampleUrl.Name = "lbSampleUrl";
            this.lbSampleUrl.Size = new System.Drawing.Size(148, 13);
            this.lbSampleUrl.TabIndex = 30;
            this.lbSampleUrl.Text = "http://localhost/ReportServer";
            // 
            // FServiceConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 451);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FServiceConfig";
            this.Text = "ServiceConfig";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FServiceConfig_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            this.pnlContentPlace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pnlCreidental.ResumeLayout(false);
            this.pnlCreidental.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
