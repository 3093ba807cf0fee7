// Stand-in for Infragistics.Win.UltraWinEditors and Infragistics.Win.UltraWinProgressBar (editor
// controls; not served by any registry here): only the members this project's code calls, written
// from its callers. Each control derives from the matching System.Windows.Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        /// <summary>
        /// StyleSetName is only stored here and changes nothing on screen, while in Infragistics it
        /// picks the application style set the control is drawn with.
        /// </summary>
        public string StyleSetName { get; set; }
        public bool AlwaysInEditMode { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class UltraCheckEditor : CheckBox
    {
        public string StyleSetName { get; set; }
    }

    /// <summary>A number editor; MinValue is its lower bound and Nullable lets it be left empty.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public string StyleSetName { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        /// <summary>
        /// Nullable is only stored: the NumericUpDown base always holds a decimal, so this stub
        /// never has a null value, unlike Infragistics, where a nullable editor can be left empty.
        /// </summary>
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        public char PromptChar { get; set; }

        public object MinValue
        {
            get { return Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }
    }

    /// <summary>
    /// A combo box over value list items: Items keeps each item's value and text, Value is the value
    /// of the selected item, and ValueChanged follows the selection.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private Appearance fAppearance = new Appearance();
        private readonly ValueList fValueList;

        public UltraComboEditor()
        {
            fValueList = new ValueList(base.Items);
        }

        public event EventHandler ValueChanged;

        public string StyleSetName { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }

        public new ValueListItemsCollection Items
        {
            get { return fValueList.ValueListItems; }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }

        public object Value
        {
            get { return SelectedItem == null ? null : SelectedItem.DataValue; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Equals(Items[i].DataValue, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A combo box listing the installed font families; its value is the chosen name.</summary>
    public class UltraFontNameEditor : ComboBox, ISupportInitialize
    {
        public UltraFontNameEditor()
        {
            foreach (FontFamily family in FontFamily.Families)
                base.Items.Add(family.Name);
        }

        public event EventHandler ValueChanged;

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A set of radio buttons, one for each item; CheckedIndex is the checked one.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private Appearance fAppearance = new Appearance();
        private readonly OptionSetItems fItems;
        private int fCheckedIndex = -1;

        public UltraOptionSet()
        {
            fItems = new OptionSetItems(this);
        }

        public event EventHandler ValueChanged;

        public new UIElementBorderStyle BorderStyle { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }

        public OptionSetItems Items
        {
            get { return fItems; }
        }

        public int CheckedIndex
        {
            get { return fCheckedIndex; }
            set
            {
                if (fCheckedIndex == value)
                    return;
                fCheckedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        internal void Rebuild()
        {
            Controls.Clear();
            int y = 0;
            for (int i = 0; i < fItems.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.Text = fItems[i].ToString();
                button.AutoSize = true;
                button.Location = new Point(0, y);
                button.Checked = i == fCheckedIndex;
                int index = i;
                button.CheckedChanged += delegate { if (button.Checked) CheckedIndex = index; };
                Controls.Add(button);
                y += button.PreferredSize.Height;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Item texts may change after the items were added.
            for (int i = 0; i < Controls.Count && i < fItems.Count; i++)
                Controls[i].Text = fItems[i].ToString();
            base.OnLayout(levent);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>The items of an option set; each change rebuilds its buttons.</summary>
        public class OptionSetItems : List<ValueListItem>
        {
            private readonly UltraOptionSet fOwner;

            internal OptionSetItems(UltraOptionSet owner)
            {
                fOwner = owner;
            }

            /// <summary>
            /// Only AddRange rebuilds the buttons. Add, Insert, Remove and Clear inherited from
            /// List change the items without redrawing, unlike Infragistics, where the option set
            /// shows every change to its items.
            /// </summary>
            public new void AddRange(IEnumerable<ValueListItem> items)
            {
                base.AddRange(items);
                fOwner.Rebuild();
            }
        }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar
    {
    }
}
