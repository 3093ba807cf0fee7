/*
 * Last wizard step, which reports a successful setup and the location of the log, using the
 * logfile entry of the shared state dictionary. Only OK is shown, and it closes the wizard. A link
 * opens the log file in Notepad.
 */
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Dorlevel.Configuration.Install;
using Dorlevel.Installation.UserInterface;

namespace Dorlevel.Installation.Application.UserInterface
{
    public class FFinished : FInstallationMain
    {
        private IContainer components;
        private Label lbLogFile;
        private LinkLabel lnklbShowFile;
        private Label lbResult;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;

        public FFinished()
        {
            InitializeComponent();
        }

        public FFinished(IDictionary state)
            : base(state)
        { }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            OnOKClick += new OKClickHanler(DoOK);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("AppSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("SetupCompleted"));
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            // Back, Cancel and Next are hidden, leaving OK as the only button on this step.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, true);
        }

        /// <summary>
        /// Fills the labels before base.DoPerformStep runs the step. Each resource string is used
        /// as a composite format. The success message takes the application name, and the log line
        /// takes the state's logfile value, which must be present or ToString fails.
        /// </summary>
        public override void DoPerformStep()
        {
            lbResult.Text = string.Format(DorlevelResourceManager.GetString("SetupSeccessMessage"), DorlevelResourceManager.GetString("AppSetupName"));
            lbLogFile.Text = string.Format(DorlevelResourceManager.GetString("SetupLogFile"), CurrentStateDictionary["logfile"].ToString());
            lnklbShowFile.Text = DorlevelResourceManager.GetString("SetupShowLog");

            base.DoPerformStep();
        }

        private void DoOK(object sender, object eventAgrs)
        {
            DoClose();
        }

        private void lnklbShowFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo pInfo = new ProcessStartInfo("notepad.exe", CurrentStateDictionary["logfile"].ToString());
            // Notepad receives the log path as its command line. The using block only releases the
            // Process handle; it neither waits for nor stops the editor.
            using (Process p = Process.Start(pInfo)) { }
        }

        private void FFinished_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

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
            this.lbLogFile = new System.Windows.Forms.Label();
            this.lnklbShowFile = new System.Windows.Forms.LinkLabel();
            this.lbResult = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlContentPlace.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.flowLayoutPanel3);
            this.pnlContentPlace.Controls.Add(this.flowLayoutPanel2);
            this.pnlContentPlace.Controls.Add(this.flowLayoutPanel1);
            // 
            // lbLogFile
            // 
            this.lbLogFile.AutoSize = true;
            this.lbLogFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLogFile.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.lbLogFile.Location = new System.Drawing.Point(8, 5);
            this.lbLogFile.Name = "lbLogFile";
            this.lbLogFile.Size = new System.Drawing.Size(66, 17);
            this.lbLogFile.TabIndex = 5;
            this.lbLogFile.Text = "[Log File]";
            // 
            // lnklbShowFile
            // 
            this.lnklbShowFile.AutoSize = true;
            this.lnklbShowFile.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.lnklbShowFile.Location = new System.Drawing.Point(8, 5);
            this.lnklbShowFile.Name = "lnklbShowFile";
            this.lnklbShowFile.Size = new System.Drawing.Size(81, 17);
            this.lnklbShowFile.TabIndex = 4;
            this.lnklbShowFile.TabStop = true;
            this.lnklbShowFile.Text = "[Show Log]";
            this.lnklbShowFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbShowFile_LinkClicked);
            // 
            // lbResult
            // 
            this.lbResult.AutoSize = true;
            this.lbResult.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.lbResult.Location = new System.Drawing.Point(8, 20);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(57, 17);
            this.lbResult.TabIndex = 3;
            this.lbResult.Text = "[Sonuç]";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbResult);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(636, 70);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lbLogFile);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 70);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(636, 55);
            this.flowLayoutPanel2.TabIndex = 7;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lnklbShowFile);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 125);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(636, 70);
            this.flowLayoutPanel3.TabIndex = 8;
            // 
            // FFinished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 395);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FFinished";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FFinished";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FFinished_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
