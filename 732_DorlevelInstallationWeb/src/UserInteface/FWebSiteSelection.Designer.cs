namespace Dorlevel.Installation.Web.UserInteface
{
    partial class FWebSiteSelection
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
            this.cblWebSites = new System.Windows.Forms.CheckedListBox();
            this.lbIISDescription = new System.Windows.Forms.Label();
            this.pnlContentPlace.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.lbIISDescription);
            this.pnlContentPlace.Controls.Add(this.cblWebSites);
            // 
            // cblWebSites
            // 
            this.cblWebSites.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cblWebSites.CheckOnClick = true;
            this.cblWebSites.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cblWebSites.FormattingEnabled = true;
            this.cblWebSites.Location = new System.Drawing.Point(26, 42);
            this.cblWebSites.Name = "cblWebSites";
            this.cblWebSites.Size = new System.Drawing.Size(581, 252);
            this.cblWebSites.TabIndex = 2;
            this.cblWebSites.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cblWebSites_ItemCheck);
            // 
            // lbIISDescription
            // 
            this.lbIISDescription.AutoSize = true;
            this.lbIISDescription.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.lbIISDescription.Location = new System.Drawing.Point(23, 12);
            this.lbIISDescription.Name = "lbIISDescription";
            this.lbIISDescription.Size = new System.Drawing.Size(125, 17);
            this.lbIISDescription.TabIndex = 3;
            this.lbIISDescription.Text = "[IIS Admin Service]";
            // 
            // FWebSiteSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 395);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FWebSiteSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FWebSiteSelection";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FWebSiteSelection_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            this.pnlContentPlace.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox cblWebSites;
        private System.Windows.Forms.Label lbIISDescription;
    }
}
