/*
 * Shows a scrolling list of clickable text labels and tracks one selected entry for a completion
 * popup. Each added label goes into a group box panel, where the flow layout manager stacks it,
 * and into an ordered list that the selection methods index into. A label is marked selected by
 * swapping it between two shared Appearance objects. The keyboard moves the selection through
 * SelectNext and SelectPrevious, while a mouse click selects a label and raises ValueChanged so
 * the owner can read GetSelectedWord.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinExplorerBar;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// Parent control containing items for the intellisense editors to use
    /// </summary>
    public class IntellisenseControl : System.Windows.Forms.UserControl
    {
        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The highlighted label, or null before any selection. ClearItems does not reset it, so it
        /// can point at a label that is no longer in items.
        /// </summary>
        UltraLabel selectedLabel;
        Infragistics.Win.Appearance selectedApp, normalApp;
        /// <summary>
        /// Labels in the order they were added. The selection methods step through this order, not
        /// the panel's control order.
        /// </summary>
        ArrayList items = new ArrayList();

        System.Windows.Forms.Control editorControl;
        UltraPopupControlContainer popupControl;
			
        /// <summary>
        /// Initializes a new instance of the IntellisenseControl class.
        /// </summary>
        public IntellisenseControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


            // Every label shares these two Appearance instances, so editing one restyles all
            // labels in that state at once.
            normalApp = new Infragistics.Win.Appearance();
            normalApp.FontData.SizeInPoints = 8;
            normalApp.ForeColor = Color.FromArgb(21, 28, 85);

            selectedApp = new Infragistics.Win.Appearance();
            selectedApp.FontData.SizeInPoints = 8;
            selectedApp.BackColor = Color.FromArgb(230, 230, 230);
            selectedApp.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Removes each label from the panel and empties the list. The labels are not disposed, and
        /// selectedLabel keeps its value.
        /// </summary>
        public void ClearItems()
        {
            foreach(UltraLabel label in items)
            {
                this.ultraExpandableGroupBoxPanel1.Controls.Remove(label);
            }
            items.Clear();
        }

        public void AddItems(System.Collections.ICollection items, bool clear)
        {
            if (clear)
                ClearItems();

            foreach (string item in items)
            {
                AddItem(item);
            }
        }

        public void AddItem(string text)
        {
            UltraLabel label = new UltraLabel();
            label.Text = text;
            label.BorderStyleOuter = UIElementBorderStyle.None;
            label.Appearance = normalApp;
            // Width follows the control's width at the time the label is added, less 40 pixels: a
            // 150-pixel control gives 110-pixel labels, and later resizing does not change them.
            label.Width = this.Width - 40;
            label.Height = 15;
            label.Click += new EventHandler(Label_Click);

            this.ultraExpandableGroupBoxPanel1.Controls.Add(label);
            items.Add(label);
        }

        /// <summary>
        /// Only the search word is lower-cased, so the StartsWith match is case-sensitive against
        /// the label text: "Bo" matches "bold" but not "Bold". With no match the first item is
        /// selected, so at least one item must exist.
        /// </summary>
        public void SelectItemFromPartialWord(string word)
        { 
            foreach(UltraLabel label in items)
            {
                if(label.Text.StartsWith(word.ToLower()))
                {
                    SelectLabel(label);
                    return;
                }
            }
            SelectLabel((UltraLabel)items[0]);
        }

        /// <summary>
        /// Moves down one with wrap-around: with three items and index 2 selected, index becomes 3,
        /// which equals Count, so it wraps to 0. With no selection the first item is taken. If the
        /// selected label is no longer in the list, nothing changes.
        /// </summary>
        public void SelectNext()
        {
            if(selectedLabel != null)
            {
                int index = items.IndexOf(selectedLabel);
                if(index != -1)
                {
                    index += 1;
                    if(index == items.Count)
                    {
                        index = 0; 
                    }
                    SelectLabel((UltraLabel)items[index]);
                }
            }
            else
            {
                SelectLabel((UltraLabel)items[0]);
            } 
        }

        /// <summary>
        /// Mirror of SelectNext: stepping back from index 0 gives -1, which wraps to Count - 1, the
        /// last item.
        /// </summary>
        public void SelectPrevious()
        {
            if(selectedLabel != null)
            {
                int index = items.IndexOf(selectedLabel);
                if(index != -1)
                {
                    index -= 1;
                    if(index == -1)
                    {
                        index = items.Count -1;
                    }
                    SelectLabel((UltraLabel)items[index]);
                }
            }
            else
            {
                SelectLabel((UltraLabel)items[0]);
            }  
        }

        public string GetSelectedWord()
        {
            if (selectedLabel != null)
                return selectedLabel.Text;
            return "";
        }

        /// <summary>
        /// Restores the old label's normal look before styling the new one, then scrolls the
        /// auto-scrolling panel so the new label is visible.
        /// </summary>
        private void SelectLabel(UltraLabel label)
        {
            if (selectedLabel != null)
            {
                selectedLabel.Appearance = normalApp;
            }
            selectedLabel = label;
            selectedLabel.Appearance = selectedApp;

            ultraExpandableGroupBoxPanel1.ScrollControlIntoView(selectedLabel);   
        }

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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraFlowLayoutManager1 = new UltraFlowLayoutManager(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.ultraExpandableGroupBoxPanel1;
            this.ultraFlowLayoutManager1.HorizontalGap = 0;
            this.ultraFlowLayoutManager1.VerticalGap = 0;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 0);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(144, 147);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraExpandableGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraExpandableGroupBox1.Appearance = appearance1;
            this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4Solid;
            this.ultraExpandableGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                                   this.ultraExpandableGroupBoxPanel1});
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(0, 0);
            this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            this.ultraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(150, 150);
            this.ultraExpandableGroupBox1.TabIndex = 0;
            // 
            // IntellisenseControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.ultraExpandableGroupBox1});
            this.Name = "IntellisenseControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Selecting before raising the event lets handlers read the clicked text through
        /// GetSelectedWord.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            SelectLabel((UltraLabel)sender);
            OnValueChanged();
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
    }
}
