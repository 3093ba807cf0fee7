/*
 * Defines a serializable object model for a custom data-entry form. A CustomForm ties a caption
 * and style to table metadata, per-user security rows, laid-out groups of input fields, grid
 * columns with macro filters, and calendar, mail and print views. Layout is cell-based:
 * DataGroupField and InputField each pair a CellInfo with a group or a field box. Every type
 * carries DataContract and Serializable. The polymorphic bases FieldBox and GridColumn list their
 * subclasses through KnownType and XmlInclude, so a base-typed member can carry a derived instance
 * through both DataContractSerializer and XmlSerializer.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace Dorlevel.Database.DAL.CustomForms
{
    #region Enums

    /// <summary>
    /// EnumMember without a Value serializes each member by its name, so renaming a member changes
    /// the stored form and stops earlier data from reading back; the same holds for every enum in
    /// this file.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ActionTarget
    {
        [EnumMember]
        NONE,
        [EnumMember]
        PARENT,
        [EnumMember]
        BLANK,
        [EnumMember]
        PRINTPREVIEW
    }
    [Serializable]
    [DataContract]
    public enum ComboBoxAutoCompleteMode
    {
        [EnumMember]
        NONE,
        [EnumMember]
        HINTLIST,
        [EnumMember]
        INLINE
    }
    [Serializable]
    [DataContract]
    public enum Cardinality
    {
        [EnumMember]
        ClientToMaster,
        [EnumMember]
        ClientToDetail
    }
    [Serializable]
    [DataContract]
    public enum EmailBoxAutoCompleteType
    {
        [EnumMember]
        NONE,
        [EnumMember]
        DISPLAY,
        [EnumMember]
        EMAIL,
        [EnumMember]
        BOTH
    }
    [Serializable]
    [DataContract]
    public enum ExpressionType
    {
        [EnumMember]
        BEFORESAVE,
        [EnumMember]
        AFTERSAVE,
        [EnumMember]
        BEFOREUPDATE,
        [EnumMember]
        AFTERUPDATE,
        [EnumMember]
        QueryGuidString
    }
    [Serializable]
    [DataContract]
    public enum LabelPosition
    {
        [EnumMember]
        RIGHT,
        [EnumMember]
        LEFT,
        [EnumMember]
        TOP,
        [EnumMember]
        BOTTOM,
        [EnumMember]
        Transparent
    }
    [Serializable]
    [DataContract]
    public enum RadioBoxRepeatDirection
    {
        [EnumMember]
        HORIZONTAL,
        [EnumMember]
        VERTICAL
    }
    [Serializable]
    [DataContract]
    public enum RadioBoxRepeatLayout
    {
        [EnumMember]
        FLOW,
        [EnumMember]
        TABLE
    }
    [Serializable]
    [DataContract]
    public enum RichBoxStartupMode
    {
        [EnumMember]
        PLAIN,
        [EnumMember]
        RICHTEXT
    }
    [Serializable]
    [DataContract]
    public enum URLBoxAutoCompleteType
    {
        [EnumMember]
        NONE,
        [EnumMember]
        HISTORY,
        [EnumMember]
        FILESYSTEM,
        [EnumMember]
        URLHISTORY,
        [EnumMember]
        USER,
        [EnumMember]
        FILESYSTEMANDURLHISTORY,
    }
    [Serializable]
    [DataContract]
    public enum UnitType
    {
        [EnumMember]
        Pixel,
        [EnumMember]
        Percentage
    }
    #endregion

    /// <summary>
    /// Length value with a unit. The fields are private, but DataContractSerializer still
    /// serializes them because of DataMember. There are no setters, so outside a serializer values
    /// come only from Pixel or Percentage. A Unit made with new Unit() holds 0 and UnitType.Pixel,
    /// since Pixel is the enum's zero value.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Unit
    {
        [DataMember]
        private UnitType fUnitType;
        [DataMember]
        private double  fValue;

        /// <summary>
        /// The int is widened to double, so Pixel(120) gives Value 120.0 with UnitType.Pixel.
        /// </summary>
        public static Unit Pixel(int value) { return new Unit() { fValue = value, fUnitType = UnitType.Pixel }; }
        /// <summary>
        /// Fractions are kept: Percentage(33.5) gives Value 33.5 with UnitType.Percentage. Nothing
        /// limits the range, so values above 100 or below 0 are stored as given.
        /// </summary>
        public static Unit Percentage(double value) { return new Unit() { fValue = value, fUnitType = UnitType.Percentage }; }

        public UnitType UnitType { get { return fUnitType; } }
        public double Value { get { return fValue; } }
    }

    /// <summary>
    /// ExpandableObjectConverter lets a property grid open a Style and edit its members in place.
    /// </summary>
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [DataContract]
    public class Style
    {
        [DataMember]
        public Unit Height;
        [DataMember]
        public Unit Width;
        [DataMember]
        public Unit BorderWidth;
        [DataMember]
        public Color BackColor;
        [DataMember]
        public Color ForeColor;
        /// <summary>
        /// BackColor1 reads and writes the BackColor field, so both names share one value. It has
        /// no DataMember, so only BackColor is serialized; the category and description attributes
        /// are for display.
        /// </summary>
        [Dorlevel.Core.DorlevelCategory]
        [System.ComponentModel.DescriptionAttribute("lütfen buraya arka alan rengini giriniz")]
        public Color BackColor1 {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
    #region Relation
    /// <summary>
    /// One column pair that links a parent table to a child table.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Relation
    {
        [DataMember]
        public String ParentColName;
        [DataMember]
        public String ChildColName;

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor, and once the two-argument
        /// constructor is declared the compiler no longer supplies one, so it is written out here;
        /// it leaves both names null.
        /// </summary>
        public Relation()
        { }

        public Relation(string parentColName, string childColName)
        {
            ParentColName = parentColName;
            ChildColName  = childColName;
        }
    }
    #endregion

    #region  DbTableMetaData
    /// <summary>
    /// Describes the form's table: its name, primary key columns, the Releations column pairs and
    /// whether it is the master or the detail side.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DbTableMetaData
    {
        public const string PRIMARY_KEY_VAL_SEP = ";";
        [DataMember]
        public String Name;
        [DataMember]
        public String[] PrimaryColumns;
        [DataMember]
        public Relation[] Releations;
        [DataMember]
        public Cardinality Cardinality;
    }
    #endregion

    #region CustomForm
    /// <summary>
    /// Root of a form definition. Every member is a reference or an array and starts null, so code
    /// reading a deserialized form must expect any view, grid or security list to be absent.
    /// </summary>
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [DataContract]
    public class CustomForm
    {
        [DataMember]
        public String Caption;
        [DataMember]
        public Style Style;
        /// <summary>
        /// Groups placed on the form's layout, each with the cell it occupies.
        /// </summary>
        [DataMember]
        public DataGroupField[] DGroupFields;
        [DataMember]
        public DbTableMetaData TableMetaData;
        /// <summary>
        /// Permission rows, each naming a database, a segment value and a user, with preview,
        /// insert, delete and update flags.
        /// </summary>
        [DataMember]
        public FormSecurity[] FormSecurities;
        [DataMember]
        public CustomFields CustomFields;
        [DataMember]
        public GridFields GridFields;
        [DataMember]
        public CustomFormView DefaultView;
        [DataMember]
        public CalendarView CalendarView;
        [DataMember]
        public MailView MailView;
        [DataMember]
        public PrintView PrintView;
    }

    #endregion

    #region  DataGroup
    /// <summary>
    /// A captioned block of input fields, with separate styles for its header row, image row,
    /// description cell and body cells.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DataGroup
    {

        [DataMember]
        public string GroupCaption;
        [DataMember]
        public string Description;
        [DataMember]
        public string ImageURL;
        [DataMember]
        public Style BodyCellStyle;
        [DataMember]
        public InputField[] InputFields;

        [DataMember]
        public Style HeaderRowStyle;
        [DataMember]
        public Style ImageRowStyle;
        [DataMember]
        public Style DescriptionCellStyle;

        [DataMember]
        public Unit Height;    // Pixel or only % values can be assigned
        [DataMember]
        public Unit Width;

    }

    #endregion


    #region CellInfo
    /// <summary>
    /// Placement in the layout grid. Both indexes start at 0, and ColSpan and RowSpan are also 0
    /// when left unset, because int fields default to 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CellInfo
    {
        [DataMember]
        public int RowIndex; // Zero-based
        [DataMember]
        public int ColumnIndex; // Zero-based
        [DataMember]
        public Style Style;
        [DataMember]
        public int ColSpan;
        [DataMember]
        public int RowSpan;
    }

    #endregion

    #region Object Mappings

    /// <summary>
    /// Pairs a DataGroup with the cell it occupies on the form.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DataGroupField
    {
        [DataMember]
        public CellInfo CellInfo;
        [DataMember]
        public DataGroup DataGroup;
    }

    #endregion
    #region InputField

    // Base of every input control. The XmlInclude and KnownType lists name each subclass, so both
    // serializers accept a derived instance where a FieldBox is declared; a new subclass has to be
    // added to both lists to serialize through a FieldBox member.
    [Serializable]
    [DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(InputBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputTextBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputRichBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputDistinctComboBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputCheckBox))]
    [System.Xml.Serialization.XmlInclude(typeof(ItemsValuesBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputMemoBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputURLBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputEMailBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputNumberBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputDateBox))]
    [System.Xml.Serialization.XmlInclude(typeof(InputLookUpTextBox))]
    [System.Xml.Serialization.XmlInclude(typeof(ComboBox))]
    [System.Xml.Serialization.XmlInclude(typeof(RadioBox))]
    [KnownType(typeof(InputBox))]
    [KnownType(typeof(InputTextBox))]
    [KnownType(typeof(InputRichBox))]
    [KnownType(typeof(InputDistinctComboBox))]
    [KnownType(typeof(InputCheckBox))]
    [KnownType(typeof(ItemsValuesBox))]
    [KnownType(typeof(InputMemoBox))]
    [KnownType(typeof(InputURLBox))]
    [KnownType(typeof(InputEMailBox))]
    [KnownType(typeof(InputNumberBox))]
    [KnownType(typeof(InputDateBox))]
    [KnownType(typeof(InputLookUpTextBox))]
    [KnownType(typeof(ComboBox))]
    [KnownType(typeof(RadioBox))]
    public abstract class FieldBox
    {
        [DataMember]
        public Unit Width;
        [DataMember]
        public Unit Height;
        [DataMember]
        public bool Visible;
        [DataMember]
        public String ToolTip;
        [DataMember]
        public Int16 TabIndex;
        [DataMember]
        public bool Enabled;
        [DataMember]
        public string AccessKey;
        [DataMember]
        public LabelInfo LabelInfo;
        /// <summary>
        /// Visible and Enabled start true here. DataContractSerializer does not run constructors,
        /// so after deserializing they hold whatever the data carries, and false when the member is
        /// absent.
        /// </summary>
        public FieldBox()
        {
            Visible = true;
            Enabled = true;
        }
    }


    /// <summary>
    /// Adds the binding to a column (DataField), a master-field flag, a required flag and an
    /// optional Expression. KnownType repeats the subclass list, so the types also resolve where
    /// InputBox is the declared type.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(InputTextBox))]
    [KnownType(typeof(InputRichBox))]
    [KnownType(typeof(InputDistinctComboBox))]
    [KnownType(typeof(InputCheckBox))]
    [KnownType(typeof(ItemsValuesBox))]
    [KnownType(typeof(InputMemoBox))]
    [KnownType(typeof(InputURLBox))]
    [KnownType(typeof(InputEMailBox))]
    [KnownType(typeof(InputNumberBox))]
    [KnownType(typeof(InputDateBox))]
    [KnownType(typeof(InputLookUpTextBox))]
    [KnownType(typeof(ComboBox))]
    [KnownType(typeof(RadioBox))]
    public abstract class InputBox : FieldBox
    {
        [DataMember]
        public string DataField;
        [DataMember]
        public bool IsMasterField;
        [DataMember]
        public bool Required;
        /// <summary>
        /// Pairs a statement with the save or update stage it is tied to.
        /// </summary>
        [DataMember]
        public Expression Expression;
    }


    /// <summary>
    /// Left unsealed because the number, URL, email, date and lookup boxes extend it, and they are
    /// listed here as known types.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(InputTextBox))]
    [KnownType(typeof(InputNumberBox))]
    [KnownType(typeof(InputURLBox))]
    [KnownType(typeof(InputEMailBox))]
    [KnownType(typeof(InputDateBox))]
    [KnownType(typeof(InputLookUpTextBox))]
    public class InputTextBox : InputBox
    {
        [DataMember]
        public string Text;
        [DataMember]
        public Int32 MaxLength;
        [DataMember]
        public bool PasswordMode;
        [DataMember]
        public bool AutoPostBack;
        [DataMember]
        public bool ReadOnly;
    }


    [Serializable]
    [DataContract]
    public sealed class InputRichBox : InputBox
    {
        [DataMember]
        public string Text;
        [DataMember]
        public RichBoxStartupMode StartupMode;
        [DataMember]
        public bool UseLineBreak;
    }

    /// <summary>
    /// Adds no members, so only its type sets it apart from the other InputBox kinds.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class InputDistinctComboBox : InputBox
    {

    }

    [Serializable]
    [DataContract]
    public sealed class InputCheckBox : InputBox
    {
        [DataMember]
        public bool ShowText;
        [DataMember]
        public String CheckValues;
        [DataMember]
        public String UnCheckValues;
        [DataMember]
        public bool Checked;
    }

    /// <summary>
    /// Shared base of ComboBox and RadioBox. SelectedIndex and SelectedValue are stored separately,
    /// and nothing in this class keeps them in step.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ComboBox))]
    [KnownType(typeof(RadioBox))]
    public abstract class ItemsValuesBox : InputBox
    {
        [DataMember]
        public ListItem[] ItemsValues;
        [DataMember]
        public Int32 SelectedIndex;
        [DataMember]
        public string SelectedValue;
    }

    [Serializable]
    [DataContract]
    public sealed class ComboBox : ItemsValuesBox
    {
        [DataMember]
        public bool AutoPostBack;
        [DataMember]
        public ComboBoxAutoCompleteMode AutoCompleteMode;
    }

    [Serializable]
    [DataContract]
    public sealed class RadioBox : ItemsValuesBox
    {
        [DataMember]
        public RadioBoxRepeatDirection RepeatDirection;
        [DataMember]
        public RadioBoxRepeatLayout RepeatLayout;
        [DataMember]
        public Int32 RepeatColumns;
        [DataMember]
        public bool AutoPostBack;
    }

    [Serializable]
    [DataContract]
    public class ListItem
    {
        [DataMember]
        public string Value;
        [DataMember]
        public string Text;
    }
    [Serializable]
    [DataContract]
    public sealed class InputMemoBox : InputBox
    {
        [DataMember]
        public string Text;
        [DataMember]
        public bool ReadOnly;
    }
    [Serializable]
    [DataContract]
    public sealed class InputURLBox : InputTextBox
    {
        [DataMember]
        public URLBoxAutoCompleteType AutoCompleteType;
    }
    [Serializable]
    [DataContract]
    public sealed class InputEMailBox : InputTextBox
    {
        [DataMember]
        public EmailBoxAutoCompleteType AutoCompleteType;
    }
    [Serializable]
    [DataContract]
    public sealed class InputNumberBox : InputTextBox
    {
        [DataMember]
        public double MaxValue;
        [DataMember]
        public double MinValue;
    }
    /// <summary>
    /// Unset MaxValue and MinValue hold DateTime.MinValue, the default for DateTime fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class InputDateBox : InputTextBox
    {
        [DataMember]
        public bool IncludeTime;
        [DataMember]
        public DateTime MaxValue;
        [DataMember]
        public DateTime MinValue;
    }

    [Serializable]
    [DataContract]
    public sealed class InputLookUpTextBox : InputTextBox
    {
        [DataMember]
        public string LookUpUIClassName;
        [DataMember]
        public string LookUpCodeColumn;
        [DataMember]
        public string LookUpDescriptionColumn;
    }



    /// <summary>
    /// Pairs a field box with its cell inside a DataGroup. FieldBox is declared as the abstract
    /// base, so the concrete control type has to be one of those listed on FieldBox.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InputField
    {
        [DataMember]
        public CellInfo CellInfo;
        [DataMember]
        public FieldBox FieldBox;

    }
    #endregion

    # region Expression
    [Serializable]
    [DataContract]
    public class Expression
    {
        [DataMember]
        public ExpressionType Type;
        [DataMember]
        public string Statement;
    }
    #endregion
    
    #region Label Info
    /// <summary>
    /// Caption, size and style of a field's label, and its position relative to the field.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LabelInfo
    {

        [DataMember]
        public string Caption;
        [DataMember]
        public Unit Width;
        [DataMember]
        public Unit Height;
        [DataMember]
        public Style Style;
        [DataMember]
        public LabelPosition Position;
    }

    #endregion

    #region FormSecurity
    [Serializable]
    [DataContract]
    public class FormSecurity
    {
        [DataMember]
        public string DatabaseName;
        /// <summary>
        /// Declared as object, so DataContractSerializer can handle the runtime value only if it is
        /// a primitive or a declared known type.
        /// </summary>
        [DataMember]
        public Object DBSegmentValue;
        [DataMember]
        public Int32 UserId;
        [DataMember]
        public bool Preview;
        [DataMember]
        public bool Insert;
        [DataMember]
        public bool Delete;
        [DataMember]
        public bool Update;
    }

    #endregion

    #region Print
    [Serializable]
    [DataContract]
    public class PrintView
    {
        [DataMember]
        public PrintExpression[] PrintExpressions;
        [DataMember]
        public string TemplateFileName;
    }
    [Serializable]
    [DataContract]
    public class PrintExpression
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Statement;
    }
    #endregion


    #region Mail

    [Serializable]
    [DataContract]
    public class MailView
    {
        [DataMember]
        public string BodyFileName;
        [DataMember]
        public string Cc;
        [DataMember]
        public MailExpression[] MailExpressions;
        [DataMember]
        public From From;
        [DataMember]
        public string Subject;
        [DataMember]
        public string To;
    }

    [Serializable]
    [DataContract]
    public class From
    {
        [DataMember]
        public string Address;
        [DataMember]
        public string DisplayName;
    }

    [Serializable]
    [DataContract]
    public class MailExpression
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Statement;
    }

    #endregion

    # region Calendar View
    [Serializable]
    [DataContract]
    public class CalendarView
    {
        [DataMember]
        public string DateField;
        [DataMember]
        public string SmallItemURL;
        [DataMember]
        public string SqlCalendarFilter;
        [DataMember]
        public string SqlDescription;
        [DataMember]
        public string SqlTooltip;
    }
    #endregion


    #region GridFields
    /// <summary>
    /// Grid definition: its columns, the macro filters and the names of the sort columns.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GridFields
    {
        [DataMember]
        public GridColumn[] GridColumns;
        [DataMember]
        public MacroFilter[] MacroFilters;
        [DataMember]
        public string[] SortColumns;
    }
    #endregion
    #region Grid Columns
    /// <summary>
    /// Base grid column. DBColumn, ActionColumn and GoDetailColumn are listed for both serializers.
    /// fName is the serialized storage, and the virtual Name wraps it so that subclasses can
    /// override how it is read.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(DBColumn))]
    [KnownType(typeof(ActionColumn))]
    [KnownType(typeof(GoDetailColumn))]
    [System.Xml.Serialization.XmlInclude(typeof(DBColumn))]
    [System.Xml.Serialization.XmlInclude(typeof(ActionColumn))]
    [System.Xml.Serialization.XmlInclude(typeof(GoDetailColumn))]
    public class GridColumn
    {
        [DataMember]
        protected string fName;
        public virtual string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        [DataMember]
        public int Position;
        [DataMember]
        public string Caption;
    }

    [Serializable]
    [DataContract]
    public class DBColumn : GridColumn
    {
        [DataMember]
        public string DataField;
        [DataMember]
        public bool Searchable;
    }

    [Serializable]
    [DataContract]
    public class ActionColumn : GridColumn
    {
        [DataMember]
        public string ImageURL;
        [DataMember]
        public ActionTarget Target;
    }

    [Serializable]
    [DataContract]
    public class GoDetailColumn : ActionColumn
    {
        public const string COLUMN_NAME = "GODETAIL";

        /// <summary>
        /// Presets the action image and sets the column name to GODETAIL. DataContractSerializer
        /// skips this constructor, so a deserialized instance takes both values from the data.
        /// </summary>
        public GoDetailColumn()
        {
            ImageURL = "NImages/go.png";
            fName = COLUMN_NAME;
        }

        /// <summary>
        /// Only the getter is overridden, and it returns the base value. The setter is still the
        /// inherited one, so assigning Name still changes fName.
        /// </summary>
        public override string Name
        {
            get
            {
                return base.Name;
            }
        }
    }
    #endregion

    #region MacroFilter
    /// <summary>
    /// A caption and a description paired with an SQLQuery.SQLFilter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MacroFilter
    {
        [DataMember]
        public string MacroCaption;
        [DataMember]
        public string MacroDescription;
        [DataMember]
        public SQLQuery.SQLFilter Filter;
    }
    #endregion


}
