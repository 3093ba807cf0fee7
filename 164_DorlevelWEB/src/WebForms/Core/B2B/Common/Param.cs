/*
 * Defines parameter objects that describe how a form lays out data fields, plus plain option
 * holders for summary, header, grid and quantity pages. DataParam and its subclasses each render
 * one two-cell table row: a caption label on the left and a value control on the right. The value
 * control comes from the virtual DoCreateControl, so a subclass changes only that control while
 * the row layout stays the same. The attributes on the properties let ASP.NET persist them as
 * inner markup and show them in the property grid. QueryParam, ReleationParam and the page option
 * classes only hold values and render nothing here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;
using Dorlevel.Data;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    /// <summary>
    /// Common root for all parameters. ExpandableObjectConverter lets the property grid expand its
    /// sub-properties, and ToolboxItem(false) keeps it off the toolbox.
    /// </summary>
    [Serializable]
    [ToolboxItem(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class BaseParam
    {
    }

    /// <summary>
    /// Adds the rendering contract that ControlParamDesigner relies on: its generic constraint
    /// accepts only UIBaseParam descendants, because it calls GetParamHtmlRow on each one.
    /// </summary>
    [Serializable]
    public abstract class UIBaseParam : BaseParam
    {
        public abstract TableRow GetParamHtmlRow();
    }

    /// <summary>
    /// One caption/value pair bound to a data field by name. ReadOnly chooses between a display
    /// label and a text editor for the value.
    /// </summary>
    public class DataParam : UIBaseParam
    {
        /// <summary>
        /// The parameterless form chains to the three-argument constructor with an empty field, an
        /// empty caption and editing allowed.
        /// </summary>
        public DataParam()
            : this("", "", false) { }
        string fDataField = "";
        string fCaption = "";
        /// <summary>
        /// Both styles are created up front and exposed get-only, so markup edits their settings in
        /// place instead of replacing the objects.
        /// </summary>
        TableItemStyle fCaptionStyle = new TableItemStyle();
        TableItemStyle fValueStyle = new TableItemStyle();
        bool fReadOnly;

        /// <summary>
        /// Constructors write the fields directly and skip the trimming done in the property
        /// setters, so a caption passed as " Qty " keeps its spaces.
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
        /// InnerProperty persistence together with Content serialization saves the style's own
        /// settings as nested markup rather than the style object itself.
        /// </summary>
        [NotifyParentProperty(true), DorlevelCategory(), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null)]
        public TableItemStyle CaptionStyle
        {
            get { return fCaptionStyle; }
        }

        [NotifyParentProperty(true), DorlevelCategory(), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null)]
        public TableItemStyle ValueStyle
        {
            get { return fValueStyle; }
        }

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string DataField
        {
            get { return fDataField; }
            // Only non-empty values are trimmed: " Qty " is stored as "Qty", while null or "" is
            // stored as given, so DataField can become null through this setter.
            set { fDataField = String.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string Caption
        {
            get { return fCaption; }
            // Uses the same trimming rule as DataField: null and "" pass through unchanged.
            set { fCaption = String.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        [DefaultValue(false), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public bool ReadOnly
        {
            get { return fReadOnly; }
            set { fReadOnly = value; }
        }


        /// <summary>
        /// The ID prefix follows the chosen control: for DataField "Qty" this is "dblblQty" when
        /// read-only and "txtQty" otherwise. Both controls take the same DataField for binding. Two
        /// parameters with the same DataField in one naming container would therefore produce the
        /// same control ID.
        /// </summary>
        protected virtual WebControl DoCreateControl()
        {
            if (ReadOnly)
                return new RCDBLabel()
                {
                    ID = "dblbl" + DataField,
                    DataField = this.DataField
                };
            else
                return new RCTextEdit() { ID = "txt" + DataField, DataField = this.DataField };
        }

        /// <summary>
        /// Left cell holds a label with ID "lbl" + DataField showing Caption. Right cell holds the
        /// value control. ApplyStyle copies only the style settings that are set, so a blank
        /// CaptionStyle or ValueStyle leaves the control's own look unchanged.
        /// </summary>
        public override TableRow GetParamHtmlRow()
        {
            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            RCLabel lbl = new RCLabel() { ID = "lbl" + DataField, Text = Caption };
            lbl.ApplyStyle(fCaptionStyle);
            cell.Controls.Add(lbl);
            row.Cells.Add(cell);

            cell = new TableCell();
            // Going through the virtual method here is what lets subclasses swap the value control
            // without rewriting the row layout.
            WebControl txt = DoCreateControl();
            txt.ApplyStyle(fValueStyle);
            cell.Controls.Add(txt);
            row.Cells.Add(cell);

            return row;

        }

        /// <summary>
        /// Returns the same control that GetParamHtmlRow would place in the row, but without
        /// ValueStyle and without the caption label.
        /// </summary>
        public WebControl CreateValueControl()
        {
            return DoCreateControl();
        }
    }

    /// <summary>
    /// Always renders a number label, whatever ReadOnly is set to. The control keeps the "txt"
    /// prefix, so its ID matches the one the base class gives an editable field.
    /// </summary>
    public class NumberDataParam : DataParam
    {
        byte fDecimal;
        protected override WebControl DoCreateControl()
        {
            // Passes Decimal and NDSZeroType through to the label. Because Decimal is a byte, it
            // ranges from 0 to 255.
            return new RCDBNumberLabel() { ID = "txt" + DataField, DataField = this.DataField, Decimal = this.Decimal, NDSZeroType=fndsZeroType };
        }

        [DefaultValue(0), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public byte Decimal
        {
            get { return fDecimal; }
            set { fDecimal = value; }
        }

        /// <summary>
        /// Until set, this holds the enum's zero value, which matches the DefaultValue(0) declared
        /// on the property.
        /// </summary>
        NDSZeroType fndsZeroType;
        [DefaultValue(0), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public NDSZeroType NDSZeroType
        {
            get { return fndsZeroType; }
            set { fndsZeroType = value; }
        }

        /// <summary>
        /// Chains to the base parameterless constructor, which gives an empty field and caption and
        /// editing allowed.
        /// </summary>
        public NumberDataParam() { }
        public NumberDataParam(string field, string caption)
            : base(field, caption)
        { }

        public NumberDataParam(string field, string caption, bool readOnly)
            : base(field, caption, readOnly)
        { }
    }

    /// <summary>
    /// Holds two query-related strings. It derives from BaseParam rather than UIBaseParam, so it
    /// cannot be passed to ControlParamDesigner. Unlike DataParam, its setters store values without
    /// trimming.
    /// </summary>
    public class QueryParam : BaseParam
    {
        string fCodeQueryStr;
        string fOrderByStr;

        /// <summary>
        /// The parameterless form gives two empty strings.
        /// </summary>
        public QueryParam() : this("", "") { }
        public QueryParam(string codequery, string order)
        {
            fCodeQueryStr = codequery;
            fOrderByStr = order;
        }

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string CodeQueryStr
        {
            get { return fCodeQueryStr; }
            set { fCodeQueryStr = value; }
        }

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string OrderByStr
        {
            get { return fOrderByStr; }
            set { fOrderByStr = value; }
        }

    }

    /// <summary>
    /// Adds a drawing type to a data field. DoCreateControl is inherited unchanged, so the drawing
    /// type has no effect on the control this class renders.
    /// </summary>
    public class DataLookupParam : DataParam
    {
        public enum FieldDrawingType { Combo, Lookup, None }
        /// <summary>
        /// Protected so subclasses can read or change the drawing type directly.
        /// </summary>
        protected FieldDrawingType fDrawingType;

        [DefaultValue(FieldDrawingType.None), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public FieldDrawingType DrawingType
        {
            get { return fDrawingType; }
            set { fDrawingType = value; }
        }

        /// <summary>
        /// This constructor always creates an editable parameter, because it calls the two-argument
        /// base constructor.
        /// </summary>
        public DataLookupParam(string field, string caption, FieldDrawingType drawingType)
            : base(field, caption)
        {
            fDrawingType = drawingType;
        }
    }

    /// <summary>
    /// Text/value pair for one choice. Its setters trim the same way DataParam's do: null and ""
    /// are stored unchanged.
    /// </summary>
    [Serializable()]
    public class OptionItem
    {
        string fText = "";
        string fValue = "";

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string Text
        {
            get { return fText; }
            set { fText = String.IsNullOrEmpty(value) ? value : value.Trim(); }
        }
        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string Value
        {
            get { return fValue; }
            set { fValue = String.IsNullOrEmpty(value) ? value : value.Trim(); }
        }
    }

    /// <summary>
    /// Renders its value as a combo box filled from Options. Here ReadOnly disables the combo
    /// instead of swapping it for a label.
    /// </summary>
    public class OptionalDataParam : DataParam
    {
        List<OptionItem> fOptions;
        /// <summary>
        /// This class only stores and returns the flag; none of its own methods set or read it.
        /// </summary>
        bool fOptionsChanged;

        public bool OptionsChanged
        {
            get { return fOptionsChanged; }
            set { fOptionsChanged = value; }
        }

        [NotifyParentProperty(true), DorlevelCategory(), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null)]
        public List<OptionItem> Options
        {
            get
            {
                // Creating the list lazily means Options never returns null, even after being set
                // to null, so markup and code can always add items to it.
                if (RCCoreLib.NotAssigned(fOptions))
                    fOptions = new List<OptionItem>();
                return fOptions;
            }
            set { fOptions = value; }
        }

        protected override WebControl DoCreateControl()
        {
            // ID is "rccb" + DataField. Items are added in Options order, each copied into a new
            // ListItem.
            RCComboBox combo = new RCComboBox() { ID = "rccb" + DataField, DataField = DataField };
            foreach (OptionItem item in Options)
                combo.Items.Add(new ListItem() { Text = item.Text, Value = item.Value });
            // Disabling the combo keeps the chosen item visible while blocking any change to it.
            combo.Enabled = !ReadOnly;
            return combo;
        }

        /// <summary>
        /// Same layout as the base method, but it reads the public CaptionStyle and ValueStyle
        /// properties, because the style fields are private to DataParam.
        /// </summary>
        public override TableRow GetParamHtmlRow()
        {
            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            RCLabel lbl = new RCLabel() { ID = "lbl" + DataField, Text = Caption, };
            lbl.ApplyStyle(CaptionStyle);
            cell.Controls.Add(lbl);
            row.Cells.Add(cell);

            cell = new TableCell();
            WebControl txt = DoCreateControl();
            txt.ApplyStyle(ValueStyle);
            cell.Controls.Add(txt);
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// Builds new ListItem objects on every call, so changing the returned items does not touch
        /// Options. An empty Options list gives an empty array.
        /// </summary>
        public ListItem[] GetListItems()
        {
            List<ListItem> res = new List<ListItem>();
            foreach (OptionItem item in Options)
                res.Add(new ListItem { Text = item.Text, Value = item.Value });
            return res.ToArray();
        }
    }

    /// <summary>
    /// Pairs a parent field name with a child field name. Values are stored as given, without
    /// trimming.
    /// </summary>
    public class ReleationParam : BaseParam
    {
        string fParentFieldName = "";
        string fChildFieldName = "";

        public ReleationParam() { }
        public ReleationParam(string parentFieldName, string childFieldName)
        {
            fParentFieldName = parentFieldName;
            fChildFieldName = childFieldName;
        }

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string ParentFieldName
        {
            get { return fParentFieldName; }
            set { fParentFieldName = value; }
        }

        [DefaultValue(""), Browsable(true), DorlevelCategory(), NotifyParentProperty(true)]
        public string ChildFieldName
        {
            get { return fChildFieldName; }
            set { fChildFieldName = value; }
        }
    }

    /// <summary>
    /// Common root for style groups. It uses the same serialization and property-grid settings as
    /// BaseParam.
    /// </summary>
    [Serializable]
    [ToolboxItem(false), TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class BaseStyleParam
    {

    }

    /// <summary>
    /// Sizes for a summary table and its caption column. SummaryPageParam fills both of these in.
    /// </summary>
    [Serializable]
    public sealed class SummaryPageStyleParam : BaseStyleParam
    {
        [DefaultValue(""), NotifyParentProperty(true), DorlevelCategory()]
        public Unit TableWidth { get; set; }
        [DefaultValue(""), NotifyParentProperty(true), DorlevelCategory()]
        public Unit CaptionWidth { get; set; }
    }

    /// <summary>
    /// Switches that choose which summary lines to show, plus their sizing. Every switch starts
    /// true except ShowGrossTotalVat, matching the DefaultValue attributes.
    /// </summary>
    public class SummaryPageParam
    {
        SummaryPageStyleParam fStyle;
        public SummaryPageParam()
        {
            // Default sizing is a 300-pixel table with the caption column taking 50% of it.
            fStyle = new SummaryPageStyleParam()
                        {
                            TableWidth = Unit.Pixel(300),
                            CaptionWidth = Unit.Percentage(50)
                        };
        }
        bool fShowVat = true;
        bool fShowDiscount = true;
        bool fShowTotal = true;
        bool fShowSubTotal = true;
        bool fShowDue = true;
        bool fShowZeroValues = true;
        bool fShowGrossTotal = true;
        bool fShowGrossTotalVat;

        /// <summary>
        /// Settable, so markup or code can replace the style object, including with null.
        /// </summary>
        [NotifyParentProperty(true), DorlevelCategory(), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null)]
        public SummaryPageStyleParam Style
        {
            get { return fStyle; }
            set { fStyle = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowZeroValues
        {
            get { return fShowZeroValues; }
            set { fShowZeroValues = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowDue
        {
            get { return fShowDue; }
            set { fShowDue = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowTotal
        {
            get { return fShowTotal; }
            set { fShowTotal = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowSubTotal
        {
            get { return fShowSubTotal; }
            set { fShowSubTotal = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowVat
        {
            get { return fShowVat; }
            set { fShowVat = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowDiscount
        {
            get { return fShowDiscount; }
            set { fShowDiscount = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowGrossTotal
        {
            get { return fShowGrossTotal; }
            set { fShowGrossTotal = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowGrossTotalVat
        {
            get { return fShowGrossTotalVat; }
            set { fShowGrossTotalVat = value; }
        }
    }

    /// <summary>
    /// Switches for which header fields are shown, plus a read-only flag. Each one starts false,
    /// matching its DefaultValue(false).
    /// </summary>
    public class MasterInfoParam
    {
        bool fShowDocumentNumber;
        bool fShowSpecCode1;
        bool fShowSpecCode2;
        bool fShowProjectCode;
        bool fShowCustCode;
        bool fShowDelCurAcc;
        bool fShowOrderDate;
        bool fShowDeliveryDate;
        bool fReadOnly;

        [DefaultValue(false), Browsable(true)]
        public bool ReadOnly
        {
            get { return fReadOnly; }
            set { fReadOnly = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowDocumentNumber
        {
            get { return fShowDocumentNumber; }
            set { fShowDocumentNumber = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowSpecCode1
        {
            get { return fShowSpecCode1; }
            set { fShowSpecCode1 = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowSpecCode2
        {
            get { return fShowSpecCode2; }
            set { fShowSpecCode2 = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowProjectCode
        {
            get { return fShowProjectCode; }
            set { fShowProjectCode = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowDelCurAcc
        {
            get { return fShowDelCurAcc; }
            set { fShowDelCurAcc = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowCustCode
        {
            get { return fShowCustCode; }
            set { fShowCustCode = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowOrderDate
        {
            get { return fShowOrderDate; }
            set { fShowOrderDate = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool ShowDeliveryDate
        {
            get { return fShowDeliveryDate; }
            set { fShowDeliveryDate = value; }
        }
    }

    /// <summary>
    /// Grid options for an item list. Params is created empty in the constructor, but the setter
    /// can replace it, including with null.
    /// </summary>
    public class ItemListParam : IControlParam<DataParam>
    {
        public ItemListParam()
        {
            fParams = new List<DataParam>();
        }

        bool fAllowPaging;
        /// <summary>
        /// 800 matches the DefaultValue(800) on GridWidth. The value is a plain int with no unit or
        /// range check.
        /// </summary>
        int fGridWidth = 800;
        List<DataParam> fParams;

        [DefaultValue(false), Browsable(true)]
        public bool AllowPaging
        {
            get { return fAllowPaging; }
            set { fAllowPaging = value; }
        }

        [DefaultValue(800), Browsable(true)]
        public int GridWidth
        {
            get { return fGridWidth; }
            set { fGridWidth = value; }
        }

        /// <summary>
        /// DisplayName makes the property grid show this list as "GridParams" instead of "Params".
        /// </summary>
        [DefaultValue(null), DorlevelCategory(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DisplayName("GridParams")]
        public List<DataParam> Params
        {
            get { return fParams; }
            set { fParams = value; }
        }
    }

    /// <summary>
    /// Field names used when adding items by quantity, plus the data parameters for its grid.
    /// Strings start empty and are stored without trimming.
    /// </summary>
    public class AddItemByQuantityParam : IControlParam<DataParam>
    {
        public AddItemByQuantityParam()
        {
            fParams = new List<DataParam>();
        }

        string fCostField = "";
        string fCostTypeField = "";
        string fCustomCostField = "";
        string fCustomCostTypeField = "";
        string fCustomQuantityMessage = "";
        /// <summary>
        /// Created empty in the constructor, so it is non-null until a caller sets it otherwise.
        /// </summary>
        List<DataParam> fParams;

        [DorlevelCategory(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null), DisplayName("GridParams")]
        public List<DataParam> Params
        {
            get { return fParams; }
            set { fParams = value; }
        }

        [DefaultValue(""), Browsable(true)]
        public string CostField
        {
            get { return fCostField; }
            set { fCostField = value; }
        }

        [DefaultValue(""), Browsable(true)]
        public string CostTypeField
        {
            get { return fCostTypeField; }
            set { fCostTypeField = value; }
        }

        [DefaultValue(""), Browsable(true)]
        public string CustomCostField
        {
            get { return fCustomCostField; }
            set { fCustomCostField = value; }
        }

        [DefaultValue(""), Browsable(true)]
        public string CustomCostTypeField
        {
            get { return fCustomCostTypeField; }
            set { fCustomCostTypeField = value; }
        }

        [DefaultValue(""), Browsable(true)]
        public string CustomQuantityMessage
        {
            get { return fCustomQuantityMessage; }
            set { fCustomQuantityMessage = value; }
        }
    }
}
