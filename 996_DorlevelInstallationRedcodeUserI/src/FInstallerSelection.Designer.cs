using System.Windows.Forms;
namespace Dorlevel.Installation.Redcode.UserInterface
{
    partial class FInstallerSelection : Dorlevel.Installation.UserInterface.FInstallationMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox cblInstallers;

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
            this.cblInstallers = new System.Windows.Forms.CheckedListBox();
            this.pnlContentPlace.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.Controls.Add(this.cblInstallers);
            // 
            // cblInstallers
            //             
            this.cblInstallers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cblInstallers.CheckOnClick = true;
            this.cblInstallers.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cblInstallers.FormattingEnabled = true;
            this.cblInstallers.Location = new System.Drawing.Point(29, 13);
            this.cblInstallers.Name = "cblInstallers";
            this.cblInstallers.Size = new System.Drawing.Size(581, 270);
            this.cblInstallers.TabIndex = 1;
            this.cblInstallers.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cblInstallers_ItemCheck);
            // 
            // FInstallerSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 395);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FInstallerSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FInstallerSelection";
            this.pnlContentPlace.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
