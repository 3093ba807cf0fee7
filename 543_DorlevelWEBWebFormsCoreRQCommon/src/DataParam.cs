/*
 * Describes one data-bound field as a caption and a data field name, and turns it into a two-cell
 * table row. GetParamHtmlRow puts an RCLabel with the caption in the first cell and, in the
 * second, the editor from the virtual DoCreateControl, and it applies the caption and value styles
 * to each. Subclasses change only DoCreateControl to get a different editor, and
 * CreateValueControl gives the same editor on its own.
 */
using System;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// DataParam
    /// </summary>
    public class DataParam : UIBaseParam
    {
        /// <summary>
        /// Decides in DoCreateControl whether the base class renders a read-only label or a text
        /// editor.
        /// </summary>
        private bool fReadOnly;

        /// <summary>
        /// Chains to the three-argument constructor, so all three fields start as "", "" and false.
        /// </summary>
        public DataParam()
            : this("", "", false) { }

        private string fDataField = "";
        private string fCaption = "";
        /// <summary>
        /// The two style objects are created once per instance and exposed through get-only
        /// properties, so designers and callers change their contents rather than replace them.
        /// </summary>
        private System.Web.UI.WebControls.TableItemStyle fCaptionStyle = new System.Web.UI.WebControls.TableItemStyle();
        private System.Web.UI.WebControls.TableItemStyle fValueStyle = new System.Web.UI.WebControls.TableItemStyle();

        /// <summary>
        /// The constructors write the fields directly, skipping the trimming done by the DataField
        /// and Caption setters.
        /// </summary>
        public DataParam(string field, string caption)
        {
            fCaption = caption;
            fDataField = field;
            fReadOnly = false;
        }

        public DataParam(string field, string caption, bool readOnly)
        {
            fCaption = caption;
            fDataField = field;
            fReadOnly = readOnly;
        }

        /// <summary>
        /// Persisted as inner content, so markup fills this existing object.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
            System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty),
            DorlevelCategory(),
            System.ComponentModel.NotifyParentProperty(true),
            System.ComponentModel.DefaultValue(null)]
        public System.Web.UI.WebControls.TableItemStyle CaptionStyle
        {
            get { return fCaptionStyle; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
            System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty),
            DorlevelCategory(),
            System.ComponentModel.NotifyParentProperty(true),
            System.ComponentModel.DefaultValue(null)]
        public System.Web.UI.WebControls.TableItemStyle ValueStyle
        {
            get { return fValueStyle; }
        }


        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(""),
         System.ComponentModel.NotifyParentProperty(true)]
        public string DataField
        {
            get { return fDataField; }
            // Null or empty values are stored as they are, and anything else is trimmed, so " CODE
            // " becomes "CODE".
            set { fDataField = string.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        [System.ComponentModel.Browsable(true),
                 DorlevelCategory,
                 System.ComponentModel.DefaultValue(""),
                 System.ComponentModel.NotifyParentProperty(true)]
        public string Caption
        {
            get { return fCaption; }
            set { fCaption = string.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(false),
         System.ComponentModel.NotifyParentProperty(true)]

        public bool ReadOnly
        {
            get { return fReadOnly; }
            set { fReadOnly = value; }
        }



        /// <summary>
        /// Child control IDs are the prefix plus DataField, so two params with the same DataField
        /// in one naming container give the same IDs.
        /// </summary>
        protected virtual System.Web.UI.WebControls.WebControl DoCreateControl()
        {
            // When ReadOnly, a bound label with ID "dblbl" plus the field is returned instead of
            // an editor.
            if (ReadOnly)
            {
                RCDBLabel dbl = new RCDBLabel();
                dbl.ID = "dblbl" + DataField;
                dbl.DataField = DataField;
                return dbl;
            }
            // Otherwise a bound text editor with ID "txt" plus the field is returned; for
            // DataField "QTY" that gives "txtQTY".
            RCTextEdit dbt = new RCTextEdit();
            dbt.ID = "txt" + DataField;
            dbt.DataField = DataField;
            return dbt;
        }

        /// <summary>
        /// The caption label gets the ID "lbl" plus DataField, and the value control comes from the
        /// overridable DoCreateControl, so subclasses get their editor in this row without
        /// overriding this method.
        /// </summary>
        public override System.Web.UI.WebControls.TableRow GetParamHtmlRow()
        {
            System.Web.UI.WebControls.TableRow tr = new System.Web.UI.WebControls.TableRow();
            System.Web.UI.WebControls.TableCell tc = new System.Web.UI.WebControls.TableCell();
            RCLabel lbl = new RCLabel();
            lbl.ID = "lbl" + DataField;
            lbl.Text = Caption;
            lbl.ApplyStyle(fCaptionStyle);
            tc.Controls.Add(lbl);
            tr.Cells.Add(tc);
            tc = new System.Web.UI.WebControls.TableCell();
            // The value style is applied after creation, so it is laid over whatever the subclass
            // control sets itself.
            System.Web.UI.WebControls.WebControl ctrl = DoCreateControl();
            ctrl.ApplyStyle(fValueStyle);
            tc.Controls.Add(ctrl);
            tr.Cells.Add(tc);
            return tr;
        }

        /// <summary>
        /// Gives the same control as the row's value cell, built anew on each call, for callers
        /// that lay out their own table.
        /// </summary>
        public System.Web.UI.WebControls.WebControl CreateValueControl()
        {
            return DoCreateControl();
        }
    }
}
