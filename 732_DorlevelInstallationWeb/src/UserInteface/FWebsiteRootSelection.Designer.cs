namespace Dorlevel.Installation.Web.UserInteface
{
    public partial class FWebsiteRootSelection
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lbExpression;
        private System.Windows.Forms.Button btnSelectDirectory;
        private System.Windows.Forms.TextBox txtWebsiteInstalDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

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
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbExpression = new System.Windows.Forms.Label();
            this.txtWebsiteInstalDir = new System.Windows.Forms.TextBox();
            this.btnSelectDirectory = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlContentPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.btnSelectDirectory);
            this.pnlContentPlace.Controls.Add(this.txtWebsiteInstalDir);
            this.pnlContentPlace.Controls.Add(this.lbExpression);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // lbExpression
            // 
            this.lbExpression.AutoSize = true;
            this.lbExpression.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.lbExpression.Location = new System.Drawing.Point(22, 17);
            this.lbExpression.Name = "lbExpression";
            this.lbExpression.Size = new System.Drawing.Size(288, 17);
            this.lbExpression.TabIndex = 0;
            this.lbExpression.Text = "[ Web sitesinin kurulacağı kök dizini seçiniz ]";
            // 
            // txtWebsiteInstalDir
            // 
            this.txtWebsiteInstalDir.Location = new System.Drawing.Point(25, 48);
            this.txtWebsiteInstalDir.Name = "txtWebsiteInstalDir";
            this.txtWebsiteInstalDir.Size = new System.Drawing.Size(425, 20);
            this.txtWebsiteInstalDir.TabIndex = 1;
            // 
            // btnSelectDirectory
            // 
            this.btnSelectDirectory.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSelectDirectory.Location = new System.Drawing.Point(453, 45);
            this.btnSelectDirectory.Name = "btnSelectDirectory";
            this.btnSelectDirectory.Size = new System.Drawing.Size(75, 23);
            this.btnSelectDirectory.TabIndex = 2;
            this.btnSelectDirectory.Text = "[ Seç ]";
            this.btnSelectDirectory.UseVisualStyleBackColor = false;
            this.btnSelectDirectory.Click += new System.EventHandler(this.btnSelectDirectory_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // FWebsiteRootSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 395);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FWebsiteRootSelection";
            this.Text = "ServiceConfig";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FWebsiteRootSelection_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            this.pnlContentPlace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
