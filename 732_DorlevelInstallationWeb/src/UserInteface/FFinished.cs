/*
 * Shows the wizard's final page, which reports that setup succeeded, shows the log file path and
 * offers a link that opens that log in Notepad. Its texts are filled in DoPerformStep from
 * resource strings and from the "logfile" entry of the shared state dictionary. Only the OK button
 * is visible, and OK closes the wizard.
 */
using System.Windows.Forms;
using System.Diagnostics;
using Dorlevel.Configuration.Install;

namespace Dorlevel.Installation.Web.UserInteface
{
    public class FFinished : Installation.UserInterface.FInstallationMain
    {

        #region Visual Component Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.Label lbLogFile;
        private System.Windows.Forms.LinkLabel lnklbShowFile;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Builds three top-docked flow panels for the result, the log path and the show-log link.
        /// They are added in reverse order so that flowLayoutPanel1 docks topmost, matching their
        /// Locations 0, 70 and 125. The bracketed texts are placeholders that DoPerformStep
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbResult = new System.Windows.Forms.Label();
            this.lnklbShowFile = new System.Windows.Forms.LinkLabel();
            this.lbLogFile = new System.Windows.Forms.Label();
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
            // lbResult
            // 
            this.lbResult.AutoSize = true;
            this.lbResult.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.lbResult.Location = new System.Drawing.Point(8, 20);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(57, 17);
            this.lbResult.TabIndex = 0;
            this.lbResult.Text = "[Sonuç]";
            // 
            // lnklbShowFile
            // 
            this.lnklbShowFile.AutoSize = true;
            this.lnklbShowFile.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.lnklbShowFile.Location = new System.Drawing.Point(8, 5);
            this.lnklbShowFile.Name = "lnklbShowFile";
            this.lnklbShowFile.Size = new System.Drawing.Size(81, 17);
            this.lnklbShowFile.TabIndex = 1;
            this.lnklbShowFile.TabStop = true;
            this.lnklbShowFile.Text = "[Show Log]";
            this.lnklbShowFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbShowFile_LinkClicked);
            // 
            // lbLogFile
            // 
            this.lbLogFile.AutoSize = true;
            this.lbLogFile.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.lbLogFile.Location = new System.Drawing.Point(8, 5);
            this.lbLogFile.Name = "lbLogFile";
            this.lbLogFile.Size = new System.Drawing.Size(66, 17);
            this.lbLogFile.TabIndex = 2;
            this.lbLogFile.Text = "[Log File]";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbResult);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(636, 70);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lbLogFile);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 70);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(636, 55);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lnklbShowFile);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 125);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(636, 44);
            this.flowLayoutPanel3.TabIndex = 5;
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

        #region Constructors

        public FFinished()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does not call InitializeComponent itself; for this path the controls are created in the
        /// DoInitializeComponent override.
        /// </summary>
        public FFinished(System.Collections.IDictionary state) : base(state)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the base setup first and then adds this page's controls into pnlContentPlace.
        /// </summary>
        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// Hooks the OK button to DoOK, which is the page's only way forward.
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            this.OnOKClick += new Installation.UserInterface.OKClickHanler(this.DoOK);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();

            this.SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
            this.SetCurrentStepTitle(DorlevelResourceManager.GetString("SetupCompleted"));            
        }

        /// <summary>
        /// This is the last page, so there is nowhere to go back or next and nothing to cancel;
        /// only OK stays visible.
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.Back, false);
            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.Next, false);
            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.Cancel, false);
            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.OK, true);            
        }

        /// <summary>
        /// CurrentStateDictionary["logfile"] must be non-null, or ToString throws here. The labels
        /// are filled before base.DoPerformStep so the page shows final texts when it appears.
        /// </summary>
        public override void DoPerformStep()
        {
            lbResult.Text = string.Format(DorlevelResourceManager.GetString("SetupSeccessMessage"), DorlevelResourceManager.GetString("WebSetupName"));
            lbLogFile.Text = string.Format(DorlevelResourceManager.GetString("SetupLogFile"), CurrentStateDictionary["logfile"].ToString());
            lnklbShowFile.Text = DorlevelResourceManager.GetString("SetupShowLog");            

            base.DoPerformStep();
        }

        void DoOK(object sender, object eventAgrs)
        {
            DoClose();
        }

        /// <summary>
        /// Passes the log path to Notepad as its argument. The using block releases the Process
        /// handle at once without waiting for Notepad to exit.
        /// </summary>
        private void lnklbShowFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("notepad.exe", CurrentStateDictionary["logfile"].ToString());
            using (Process.Start(startInfo)) { }
        }

        #endregion

        /// <summary>
        /// Wired in InitializeComponent but does no work when the form closes.
        /// </summary>
        private void FFinished_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
