/*
 * Shows two lines of text, a description above a syntax line, inside a rounded group box. It holds
 * no logic beyond passing strings to its labels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// Tooltip showing the description and syntax of an item.
    /// </summary>
    public class IntellisenseTooltip : System.Windows.Forms.UserControl
    {
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// The upper line, at the top of the box. Both labels stretch with the width through their
        /// Anchor setting.
        /// </summary>
        Infragistics.Win.Misc.UltraLabel description;
        /// <summary>
        /// The lower line, placed 24 pixels down, just below the 23-pixel description label.
        /// </summary>
        Infragistics.Win.Misc.UltraLabel syntax;
        private System.ComponentModel.Container components = null;

        public IntellisenseTooltip()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Clean Up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.description = new Infragistics.Win.Misc.UltraLabel();
            this.syntax = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4Solid;
            this.ultraGroupBox1.Controls.Add(this.syntax);
            this.ultraGroupBox1.Controls.Add(this.description);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(150, 150);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // description
            // 
            this.description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance2.TextVAlignAsString = "Middle";
            this.description.Appearance = appearance2;
            this.description.Location = new System.Drawing.Point(16, 0);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(128, 23);
            this.description.TabIndex = 0;
            // 
            // syntax
            // 
            this.syntax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance1.TextVAlignAsString = "Middle";
            this.syntax.Appearance = appearance1;
            this.syntax.Location = new System.Drawing.Point(16, 24);
            this.syntax.Name = "syntax";
            this.syntax.Size = new System.Drawing.Size(128, 23);
            this.syntax.TabIndex = 1;
            // 
            // IntellisenseTooltip
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "IntellisenseTooltip";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Reads and writes the label's Text directly, so a value set here shows at once and
        /// nothing is stored separately.
        /// </summary>
        public string Description
        {
            get{
                return description.Text;
            }
            set{
                description.Text = value;
            }
        }
        public string Syntax
        {
            get
            {
                return syntax.Text;
            }
            set
            {
               syntax.Text = value;
            }
        }
    }
}
