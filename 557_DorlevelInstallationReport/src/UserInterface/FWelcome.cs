/*
 * Shows the first page of the report setup wizard: a banner image with Next and Cancel visible.
 * Next creates FProgress over the shared state dictionary, links it back to this page, hides this
 * page and starts the progress step. Cancel defers to the base DoClose.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorlevel.Core;
using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;

namespace Dorlevel.Installation.Report.UserInterface
{
    public class FWelcome : Dorlevel.Installation.UserInterface.FInstallationMain
    {
        public FWelcome()
        {
            InitializeComponent();
        }

        public FWelcome(IDictionary state)
            : base(state)
        {

        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();

            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached after base initialization, linking the Next and Cancel buttons to
        /// this page's navigation.
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            base.OnNextClick += new NextClickHanler(this.DoNext);
            base.OnCancelClick += new CancelClickHanler(this.DoCancel);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();

            //Set Form Current Title
            base.SetCurrentFormTitle(DorlevelResourceManager.GetString("ReportSetupTitle"));
            //Set Step Current Title
            base.SetCurrentStepTitle(DorlevelResourceManager.GetString("SetupWelcomeMsg"));
        }

        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);

            base.SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
        }

        /// <summary>
        /// Passing CurrentStateDictionary keeps one state object across the steps. This page is
        /// hidden before DoPerformStep, so only the progress page is left on screen.
        /// </summary>
        private void DoNext(object sender, object eventAgrs)
        {
            FProgress progress = new FProgress(base.CurrentStateDictionary);
            base.NextStep = progress;
            base.NextStep.PreviousStep = this;
            NextStep.StartPosition = FormStartPosition.CenterScreen;
            this.Hide();
            NextStep.DoPerformStep();
        }

        private void DoCancel(object sender, object eventAgrs)
        {
            DoClose();
        }

        /// <summary>
        /// Ends with the process exit code set to 1602; unlike DoCancel, it closes only this form
        /// rather than calling DoClose.
        /// </summary>
        private void DoCancelByUser(object sender, object eventAgrs)
        {
            Environment.ExitCode = 1602;
            this.Close();
        }
        private void FWelcome_FormClosed(object sender, FormClosedEventArgs e)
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
        /// Places the banner image from the project resources in the base content panel.
        /// </summary>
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
            this.pictureBox1.Image = global::Dorlevel.Installation.Report.Properties.Resources.redcode_enterprise;
            this.pictureBox1.Location = new System.Drawing.Point(68, 67);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(502, 178);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 451);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWelcome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FWelcome";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FWelcome_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
    }
}
