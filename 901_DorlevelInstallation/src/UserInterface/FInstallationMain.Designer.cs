namespace Dorlevel.Installation.UserInterface
{
    partial class FInstallationMain
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generates code
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Windows Form Designer supported code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FInstallationMain));
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlPrevBlank = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlNextBlank = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlOKBlank = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlCancelBlank = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlContentPlaceHolderContainer = new System.Windows.Forms.Panel();
            this.pnlContentPlace = new System.Windows.Forms.Panel();
            this.lbInstallProgressTitle = new System.Windows.Forms.Label();
            this.pnlFooter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlContentPlaceHolderContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.panel1);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 377);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(667, 28);
            this.pnlFooter.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Controls.Add(this.pnlPrevBlank);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.pnlNextBlank);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.pnlOKBlank);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.pnlCancelBlank);
            this.panel1.Location = new System.Drawing.Point(15, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(644, 23);
            this.panel1.TabIndex = 6;
            // 
            // btnBack
            // 
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBack.Location = new System.Drawing.Point(264, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 23);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "[<< &Previous]";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlPrevBlank
            // 
            this.pnlPrevBlank.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPrevBlank.Location = new System.Drawing.Point(354, 0);
            this.pnlPrevBlank.Name = "pnlPrevBlank";
            this.pnlPrevBlank.Size = new System.Drawing.Size(5, 23);
            this.pnlPrevBlank.TabIndex = 18;
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Location = new System.Drawing.Point(359, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "[&Next >>]";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlNextBlank
            // 
            this.pnlNextBlank.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNextBlank.Location = new System.Drawing.Point(449, 0);
            this.pnlNextBlank.Name = "pnlNextBlank";
            this.pnlNextBlank.Size = new System.Drawing.Size(5, 23);
            this.pnlNextBlank.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Location = new System.Drawing.Point(454, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "[ OK ]";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlOKBlank
            // 
            this.pnlOKBlank.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOKBlank.Location = new System.Drawing.Point(544, 0);
            this.pnlOKBlank.Name = "pnlOKBlank";
            this.pnlOKBlank.Size = new System.Drawing.Size(5, 23);
            this.pnlOKBlank.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(549, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "[&Cancel]";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlCancelBlank
            // 
            this.pnlCancelBlank.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancelBlank.Location = new System.Drawing.Point(639, 0);
            this.pnlCancelBlank.Name = "pnlCancelBlank";
            this.pnlCancelBlank.Size = new System.Drawing.Size(5, 23);
            this.pnlCancelBlank.TabIndex = 7;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(667, 1);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlBody.Controls.Add(this.pnlContentPlaceHolderContainer);
            this.pnlBody.Controls.Add(this.lbInstallProgressTitle);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 1);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(667, 376);
            this.pnlBody.TabIndex = 1;
            // 
            // pnlContentPlaceHolderContainer
            // 
            this.pnlContentPlaceHolderContainer.Controls.Add(this.pnlContentPlace);
            this.pnlContentPlaceHolderContainer.Location = new System.Drawing.Point(15, 37);
            this.pnlContentPlaceHolderContainer.Name = "pnlContentPlaceHolderContainer";
            this.pnlContentPlaceHolderContainer.Size = new System.Drawing.Size(638, 313);
            this.pnlContentPlaceHolderContainer.TabIndex = 2;
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlContentPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContentPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContentPlace.Location = new System.Drawing.Point(0, 0);
            this.pnlContentPlace.Name = "pnlContentPlace";
            this.pnlContentPlace.Size = new System.Drawing.Size(638, 313);
            this.pnlContentPlace.TabIndex = 1;
            // 
            // lbInstallProgressTitle
            // 
            this.lbInstallProgressTitle.AutoSize = true;
            this.lbInstallProgressTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbInstallProgressTitle.Location = new System.Drawing.Point(18, 11);
            this.lbInstallProgressTitle.Name = "lbInstallProgressTitle";
            this.lbInstallProgressTitle.Size = new System.Drawing.Size(129, 16);
            this.lbInstallProgressTitle.TabIndex = 1;
            this.lbInstallProgressTitle.Text = "[Install Explanation]";
            // 
            // FInstallationMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 405);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFooter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FInstallationMain";
            this.Text = "Process";
            this.pnlFooter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.pnlContentPlaceHolderContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel pnlContentPlace;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Label lbInstallProgressTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Panel pnlPrevBlank;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnlNextBlank;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlCancelBlank;
        private System.Windows.Forms.Panel pnlOKBlank;
        private System.Windows.Forms.Panel pnlContentPlaceHolderContainer;
    }
}
