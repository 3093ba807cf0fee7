/*
 * Welcome page of the Outlook setup wizard, opened by OutlookInstall.Install. It shows a picture
 * and the welcome title and offers Next and Cancel. On Next it hands the shared state dictionary
 * to an FProgress page that runs the install.
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;

namespace Dorlevel.Installation.Outlook.UserInterface
{
    public class FWelcome : FInstallationMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;

        public FWelcome()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// This constructor does not call InitializeComponent itself; the DoInitializeComponent
        /// override calls it after the base version.
        /// </summary>
        public FWelcome(IDictionary state)
            : base(state)
        {
        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();
            this.OnNextClick += new NextClickHanler(DoNext);
            this.OnCancelClick += new CancelClickHanler(DoCancel);
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
            // Back and Help are hidden on this first page; Cancel and Next are shown.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Help, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupTitle"));
            SetCurrentStepTitle(Configuration.Install.DorlevelResourceManager.GetString("SetupWelcomeMsg"));
        }

        private void DoNext(object sender, object eventAgrs)
        {
            // The progress page is created only on the first Next and reused afterwards, keeping
            // its link back to this page.
            if (NextStep.NotAssigned())
            {
                NextStep = new FProgress(CurrentStateDictionary);
                NextStep.PreviousStep = this;
                NextStep.StartPosition = FormStartPosition.CenterScreen;
            }
            this.Hide();
            NextStep.DoPerformStep();
        }

        private void DoCancel(object sender, object eventAgrs)
        {
            // Cancel closes the wizard through DoClose without starting the install.
            DoClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlContentPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.pictureBox1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dorlevel.Installation.Outlook.Outlook.redcode_enterprise;
            this.pictureBox1.Location = new System.Drawing.Point(68, 67);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(502, 178);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // FWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 451);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWelcome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome";
            this.pnlContentPlace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
