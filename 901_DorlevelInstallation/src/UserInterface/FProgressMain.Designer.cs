namespace Dorlevel.Installation.UserInterface
{
    partial class FProgressMain
    {
        private System.Windows.Forms.Panel pnlProcessing;
        protected System.Windows.Forms.ProgressBar ProgressBar;
        protected System.Windows.Forms.Label ProgressMessage;
        private System.Windows.Forms.Panel pnlAdvertisement;
        private System.Windows.Forms.PictureBox pbImage;
        protected System.Windows.Forms.Label ProgressBarTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.pnlProcessing = new System.Windows.Forms.Panel();
            this.ProgressMessage = new System.Windows.Forms.Label();
            this.ProgressBarTitle = new System.Windows.Forms.Label();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.pnlAdvertisement = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.pnlContentPlace.SuspendLayout();
            this.pnlProcessing.SuspendLayout();
            this.pnlAdvertisement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.pnlProcessing);
            this.pnlContentPlace.Controls.Add(this.pnlAdvertisement);
            // 
            // pnlProcessing
            // 
            this.pnlProcessing.Controls.Add(this.ProgressMessage);
            this.pnlProcessing.Controls.Add(this.ProgressBarTitle);
            this.pnlProcessing.Controls.Add(this.ProgressBar);
            this.pnlProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProcessing.Location = new System.Drawing.Point(0, 206);
            this.pnlProcessing.Name = "pnlProcessing";
            this.pnlProcessing.Size = new System.Drawing.Size(636, 105);
            this.pnlProcessing.TabIndex = 1;
            // 
            // ProgressMessage
            // 
            this.ProgressMessage.AutoSize = true;
            this.ProgressMessage.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.ProgressMessage.Location = new System.Drawing.Point(5, 72);
            this.ProgressMessage.Name = "ProgressMessage";
            this.ProgressMessage.Size = new System.Drawing.Size(64, 17);
            this.ProgressMessage.TabIndex = 2;
            this.ProgressMessage.Text = "Starting...";
            // 
            // ProgressBarTitle
            // 
            this.ProgressBarTitle.AutoSize = true;
            this.ProgressBarTitle.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.ProgressBarTitle.Location = new System.Drawing.Point(5, 12);
            this.ProgressBarTitle.Name = "ProgressBarTitle";
            this.ProgressBarTitle.Size = new System.Drawing.Size(108, 19);
            this.ProgressBarTitle.TabIndex = 2;
            this.ProgressBarTitle.Text = "Install Progress:";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(5, 37);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(626, 23);
            this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar.TabIndex = 0;
            // 
            // pnlAdvertisement
            // 
            this.pnlAdvertisement.Controls.Add(this.pictureBox1);
            this.pnlAdvertisement.Controls.Add(this.pbImage);
            this.pnlAdvertisement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdvertisement.Location = new System.Drawing.Point(0, 0);
            this.pnlAdvertisement.Name = "pnlAdvertisement";
            this.pnlAdvertisement.Size = new System.Drawing.Size(636, 206);
            this.pnlAdvertisement.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Dorlevel.Installation.Properties.Resources.RedCode_Small;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(636, 206);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(0, 0);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(234, 206);
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // FProgressMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 449);
            this.MaximizeBox = false;
            this.Name = "FProgressMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlContentPlace.ResumeLayout(false);
            this.pnlProcessing.ResumeLayout(false);
            this.pnlProcessing.PerformLayout();
            this.pnlAdvertisement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
