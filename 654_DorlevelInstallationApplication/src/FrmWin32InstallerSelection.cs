/*
 * Wizard step that installs a required Windows application before the service setup continues. The
 * install button, or OK, calls Win32Installer.Install with the type code in iType and the
 * installer root read from the state. When the button path succeeds, the selection controls are
 * disabled and the wizard moves straight on to FServiceConfig. Next starts disabled and only an
 * install result turns it on. Cancel reports the missing requirement as an informational
 * InstallException and closes the wizard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using System.Text;
using System.Windows.Forms;

using Dorlevel.Configuration.Install;
using InstallException = Dorlevel.Configuration.Install.InstallException;
using Dorlevel.Core;
using Dorlevel.Installation;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Application
{
    public class FrmWin32InstallerSelection : Dorlevel.Installation.UserInterface.FInstallationMain
    {
        /// <summary>
        /// Type code passed to Win32Installer.Install: 1 from the server radio or the install
        /// button, 2 from the client radio, and 0 if none of these ran. CheckedChanged fires on
        /// uncheck as well as on check, so the field holds the code of whichever radio raised the
        /// event last.
        /// </summary>
        private int iType;
        /// <summary>
        /// Set only by the state constructor; the parameterless designer constructor leaves it
        /// null.
        /// </summary>
        private string installerRoot;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox gbSelection;
        private GroupBox groupBox1;
        private RadioButton rdbClient;
        private RadioButton rdbServer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Button btnInstallW32;
        private Label lblInfo;

        public FrmWin32InstallerSelection()
        {
            InitializeComponent();
        }

        public FrmWin32InstallerSelection(IDictionary state)
            : base(state)
        {
            installerRoot = state["installerroot"].ToString();
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
            string msg = "Sisteminizde RedCode Windows Uygulaması bulunmamaktadır." +
                   "RedCode Windows Uygulaması, RedCode Uygulama Sunucusu için gereklidir. " +
                   "'Sunucu Kurulumu' düğmesine tıklayarak işleminize devam ediniz.";
            lblInfo.Text = msg;
            rdbClient.Checked = false;
            rdbServer.Checked = false;
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            OnNextClick += new NextClickHanler(DoNext);
            OnCancelClick += new CancelClickHanler(DoCancel);
            OnOKClick += new OKClickHanler(FrmWin32InstallerSelection_OnOKClick);
            btnInstallW32.Click += new EventHandler(btnInstallW32_Click);
            this.rdbServer.CheckedChanged += new System.EventHandler(this.rdbServer_CheckedChanged);
            this.rdbClient.CheckedChanged += new System.EventHandler(this.rdbClient_CheckedChanged);
        }

        /// <summary>
        /// Back and OK are hidden and Next is shown but disabled, so the step cannot move forward
        /// until an install result enables Next.
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("AppSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("Win32SetupMsg"));
            SetBtnOKTitle(DorlevelResourceManager.GetString("BtnInstall"));
        }

        #region Click methods

        /// <summary>
        /// When the install reports failure, OK is disabled and Next is enabled so the wizard can
        /// still move on; on success the buttons are left as they are.
        /// </summary>
        void FrmWin32InstallerSelection_OnOKClick(object sender, object eventAgrs)
        {
            if (Win32Installer.Install(iType, installerRoot) == false)
            {
                SetNavigationControlEnable(WizardNavigationButtonType.OK, false);
                SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
            }
        }
        #endregion

        private void rdbClient_CheckedChanged(object sender, EventArgs e)
        {
            iType = 2;
        }
        private void rdbServer_CheckedChanged(object sender, EventArgs e)
        {
            iType = 1;
        }
        /// <summary>
        /// Always installs with the server code 1, whatever the radios say. On success it locks the
        /// radios and the button itself and calls DoNext at once; on failure nothing changes and
        /// Next stays disabled.
        /// </summary>
        private void btnInstallW32_Click(object sender, EventArgs e)
        {
            iType = 1;
            if (Win32Installer.Install(iType, installerRoot))
            {
                SetNavigationControlEnable(WizardNavigationButtonType.OK, false);
                SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
                rdbClient.Enabled = false;
                rdbServer.Enabled = false;
                btnInstallW32.Enabled = false;
                DoNext(sender, e);
            }
        }

        #region Next/Back
        private void DoNext(object sender, object eventArgs)
        {
            // A fresh FServiceConfig is built on each call and shares this step's state
            // dictionary; setting PreviousStep lets its Back handler show this form again.
            base.NextStep = new UserInterface.FServiceConfig(base.CurrentStateDictionary);
            base.NextStep.PreviousStep = this;


            base.NextStep.StartPosition = FormStartPosition.CenterScreen;
            base.Hide();
            base.NextStep.DoPerformStep();
        }

        private void DoCancel(object sender, object eventArgs)
        {
            StringBuilder msg = new StringBuilder();
            msg.Append(DorlevelResourceManager.GetString("AppSetupRequirementMsg") + ":");
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine);
            msg.Append("- " + DorlevelResourceManager.GetString("SetupRequierementFRRC"));
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine);
            msg.Append(DorlevelResourceManager.GetString("AppSetupMustFinished"));

            // The message is wrapped in an InstallException typed Inform before HandleException is
            // called; the form is hidden before that call and closed after it.
            InstallException se = new InstallException(msg.ToString());
            se.Type = ExceptionType.Inform;

            base.Hide();
            HandleException(se);

            DoClose();
        }
        #endregion Next/Back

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
            this.gbSelection = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbClient = new System.Windows.Forms.RadioButton();
            this.rdbServer = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnInstallW32 = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlContentPlace.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.pictureBox1);
            this.pnlContentPlace.Controls.Add(this.btnInstallW32);
            this.pnlContentPlace.Controls.Add(this.lblInfo);
            this.pnlContentPlace.Controls.Add(this.gbSelection);
            this.pnlContentPlace.Controls.Add(this.groupBox1);
            // 
            // gbSelection
            // 
            this.gbSelection.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbSelection.Location = new System.Drawing.Point(0, 268);
            this.gbSelection.Name = "gbSelection";
            this.gbSelection.Size = new System.Drawing.Size(636, 43);
            this.gbSelection.TabIndex = 3;
            this.gbSelection.TabStop = false;
            this.gbSelection.Text = "Kurulum Uyarısı";
            this.gbSelection.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbClient);
            this.groupBox1.Controls.Add(this.rdbServer);
            this.groupBox1.Location = new System.Drawing.Point(0, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(636, 43);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kurulum Tipi Seçimi";
            this.groupBox1.Visible = false;
            // 
            // rdbClient
            // 
            this.rdbClient.AutoSize = true;
            this.rdbClient.Location = new System.Drawing.Point(9, 41);
            this.rdbClient.Name = "rdbClient";
            this.rdbClient.Size = new System.Drawing.Size(105, 17);
            this.rdbClient.TabIndex = 5;
            this.rdbClient.TabStop = true;
            this.rdbClient.Text = "İstemci Kurulumu";
            this.rdbClient.UseVisualStyleBackColor = true;
            // 
            // rdbServer
            // 
            this.rdbServer.AutoSize = true;
            this.rdbServer.Location = new System.Drawing.Point(9, 19);
            this.rdbServer.Name = "rdbServer";
            this.rdbServer.Size = new System.Drawing.Size(109, 17);
            this.rdbServer.TabIndex = 4;
            this.rdbServer.TabStop = true;
            this.rdbServer.Text = "Sunucu Kurulumu";
            this.rdbServer.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dorlevel.Installation.Application.Properties.Resources.Warning1;
            this.pictureBox1.Location = new System.Drawing.Point(19, 86);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 17);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // btnInstallW32
            // 
            this.btnInstallW32.BackColor = System.Drawing.Color.DarkGray;
            this.btnInstallW32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.btnInstallW32.Location = new System.Drawing.Point(496, 232);
            this.btnInstallW32.Name = "btnInstallW32";
            this.btnInstallW32.Size = new System.Drawing.Size(122, 22);
            this.btnInstallW32.TabIndex = 13;
            this.btnInstallW32.Text = "Sunucu Kurulumu";
            this.btnInstallW32.UseVisualStyleBackColor = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(44, 86);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(574, 127);
            this.lblInfo.TabIndex = 11;
            // 
            // FrmWin32InstallerSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 393);
            this.MaximizeBox = false;
            this.Name = "FrmWin32InstallerSelection";
            this.Text = "FrmWin32InstallerSelection";
            this.pnlContentPlace.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
