namespace Dorlevel.Installation.Report.UserInterface
{
    partial class FFinished
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lbLogFile.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbLogFile.Location = new System.Drawing.Point(8, 5);
            this.lbLogFile.Name = "lbLogFile";
            this.lbLogFile.Size = new System.Drawing.Size(66, 17);
            this.lbLogFile.TabIndex = 5;
            this.lbLogFile.Text = "[Log File]";
            // 
            // lnklbShowFile
            // 
            this.lnklbShowFile.AutoSize = true;
            this.lnklbShowFile.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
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
            this.lbResult.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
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
            this.flowLayoutPanel3.Size = new System.Drawing.Size(636, 51);
            this.flowLayoutPanel3.TabIndex = 8;
            // 
            // FFinished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 451);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFinished";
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

        private System.Windows.Forms.Label lbLogFile;
        private System.Windows.Forms.LinkLabel lnklbShowFile;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
