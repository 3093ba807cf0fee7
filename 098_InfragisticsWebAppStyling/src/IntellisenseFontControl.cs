using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// Popup control for picking a font name.
    /// </summary>
    public class IntellisenseFontControl : System.Windows.Forms.UserControl
    {
        private UltraGroupBox ultraGroupBox1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraFontNameEditor fontPicker;
        TabbedColorSelectorDropDown colorPicker;

        public IntellisenseFontControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            InitUI();
        }

        

        /// <summary>
        /// Runs after InitializeComponent, because fontPicker does not exist before it.
        /// </summary>
        private void InitUI()
        {
            fontPicker.ValueChanged += new System.EventHandler(Font_Changed);
            fontPicker.KeyDown += new KeyEventHandler(fontPicker_KeyDown);
            fontPicker.KeyUp += new KeyEventHandler(fontPicker_KeyUp);
            // DropDown style lets the user type a name that is not in the list.
            this.fontPicker.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        }

        /// <summary>
        /// True while a key typed in the editor is down, so the change it makes is not forwarded.
        /// </summary>
        private bool typing;

        private void fontPicker_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter forwards the name typed so far; the popup then commits it and closes.
            typing = e.KeyCode != Keys.Enter;
            if (!typing)
                OnValueChanged();
        }

        private void fontPicker_KeyUp(object sender, KeyEventArgs e)
        {
            typing = false;
        }

        private void Font_Changed(object sender, EventArgs e)
        {
            // A name picked from the list is forwarded at once; a change made while typing waits
            // for Enter.
            if (!typing)
                OnValueChanged();
        }

        public string GetFontName()
        {
            // Returns the editor text, which may be a typed name rather than one chosen from the
            // list.
            return fontPicker.Text;
        }


        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fontPicker = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fontPicker)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.FlatBorder3D;
            this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                         this.fontPicker});
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(162, 30);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // fontPicker
            // 
            this.fontPicker.Location = new System.Drawing.Point(10, 4);
            this.fontPicker.Name = "fontPicker";
            this.fontPicker.TabIndex = 0;
            // 
            // IntellisenseFontControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.ultraGroupBox1});
            this.Name = "IntellisenseFontControl";
            this.Size = new System.Drawing.Size(162, 30);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fontPicker)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
