/*
 * Renders a data field as a bound combo box filled from a list of text/value option pairs. The
 * designer can persist OptionItem entries into the Options list; DoCreateControl and GetListItems
 * both read that list to build ListItem objects. The row layout matches DataParam, caption label
 * first and combo second.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Editors;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// One combo entry; the Text and Value setters trim non-empty input, so " A " is stored as "A".
    /// </summary>
    [Serializable]
    public class OptionItem
    {
        /// <summary>
        /// Text
        /// </summary>
        [NotifyParentProperty(true),
        Browsable(true),
         DefaultValue(""),
         DorlevelCategory]
        public string Text
        {
            get { return fText; }
            set { fText = string.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        /// <summary>
        /// oPTIONiTEM.vALUE
        /// </summary>
        [Browsable(true),
         DorlevelCategory,
         DefaultValue(""),
         NotifyParentProperty(true)]
        public string Value
        {
            get { return fValue; }
            set { fValue = string.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        private string fText = "";
        private string fValue = "";
    }

    public class OptionalDataParam : DataParam
    {
        /// <summary>
        /// May be null after the setter assigns null, but the Options getter creates an empty list
        /// the next time it is read, so readers never receive null.
        /// </summary>
        private List<OptionItem> fOptions;
        /// <summary>
        /// Stored and returned through OptionsChanged without being set by any code in this class.
        /// </summary>
        private bool fOptionsChanged;

        public bool OptionsChanged
        {
            get { return fOptionsChanged; }
            set { fOptionsChanged = value; }
        }

        [DorlevelCategory,
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          PersistenceMode(PersistenceMode.InnerProperty),
            DefaultValue(null),
            NotifyParentProperty(true)]
        public List<OptionItem> Options
        {
            get
            {
                if (Dorlevel.Core.RCCoreLib.NotAssigned(fOptions))
                    fOptions = new List<OptionItem>();
                return fOptions;
            }
            set { fOptions = value; }
        }

        /// <summary>
        /// Each option becomes one ListItem in list order, and ReadOnly disables the combo rather
        /// than swapping in a label as the base does; ID is "rccb" plus DataField.
        /// </summary>
        protected override WebControl DoCreateControl()
        {
            RCComboBox cmb = new RCComboBox();
            cmb.ID = "rccb" + DataField;
            cmb.DataField = DataField;
            foreach (OptionItem oi in this.Options)
            {
                cmb.Items.Add(new ListItem(oi.Text, oi.Value));
            }
            cmb.Enabled = !this.ReadOnly;
            return cmb;
        }

        /// <summary>
        /// Same two-cell layout as the base row, with styles taken through the CaptionStyle and
        /// ValueStyle properties.
        /// </summary>
        public override System.Web.UI.WebControls.TableRow GetParamHtmlRow()
        {
            System.Web.UI.WebControls.TableRow tr = new System.Web.UI.WebControls.TableRow();
            System.Web.UI.WebControls.TableCell tc = new System.Web.UI.WebControls.TableCell();
            Dorlevel.WEB.UI.RCLabel lbl = new Dorlevel.WEB.UI.RCLabel();
            lbl.ID = "lbl" + DataField;
            lbl.Text = this.Caption;
            lbl.ApplyStyle(CaptionStyle);

            tc.Controls.Add(lbl);
            tr.Cells.Add(tc);
            tc = new System.Web.UI.WebControls.TableCell();

            System.Web.UI.WebControls.WebControl ctrl = DoCreateControl();
            ctrl.ApplyStyle(ValueStyle);
            tc.Controls.Add(ctrl);
            tr.Cells.Add(tc);
            return tr;
        }

        /// <summary>
        /// GetListItems convert option item to ListItems
        /// for RQ.Search, design tool for param options
        /// </summary>
        public ListItem[] GetListItems()
        {
            // Builds a fresh array on each call, so changes to the returned items do not reach
            // Options; with no options the array is empty.
            List<ListItem> li = new List<ListItem>();

            foreach (OptionItem oi in this.Options)
            {
                li.Add(new ListItem(oi.Text, oi.Value));
            }
            return li.ToArray();
        }


    }
}
