/*
 * Designer-editable parameter classes for describing search and sort fields. SearchBaseParam holds
 * the data field, and SearchParam adds a caption and a lookup flag. SortParam adds a sort type,
 * and OptionalSearchParam adds an SQL query with text and value fields. Each parameterless
 * constructor chains to the full constructor with empty strings, false or SQLSortType.None, which
 * match the DefaultValue attributes. NotifyParentProperty marks edits as changes to the owning
 * property.
 */
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using System.ComponentModel;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public class SearchBaseParam : BaseParam
    {
        /// <summary>
        /// Chains with an empty data field so that the initial value matches DefaultValue("").
        /// </summary>
        public SearchBaseParam() : this("") { }

        private string fDataField = "";
        public SearchBaseParam(string datafield) : base()
        {
            fDataField = datafield;
        }

        [DefaultValue("")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string DataField
        {
            get { return fDataField; }
            set { fDataField = value; }
        }
    }

    public class SearchParam : SearchBaseParam
    {
        /// <summary>
        /// Chains with an empty field and caption and the lookup flag off, matching the attribute
        /// defaults.
        /// </summary>
        public SearchParam() : this("", false, "") { }

        private string fCaption = "";
        private bool fShowLookUp;

        public SearchParam(string datafield, bool lookup, string caption)
            : base(datafield)
        {

            fShowLookUp = lookup;
            fCaption = caption;
        }

        [DefaultValue("")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string Caption
        {
            get { return fCaption; }
            set { fCaption = value; }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public virtual bool ShowLookUp
        {
            get { return fShowLookUp; }
            set { fShowLookUp = value; }
        }
    }

    public class SortParam : SearchBaseParam
    {
        /// <summary>
        /// Defaults to no sorting, which matches the DefaultValue on SortType.
        /// </summary>
        public SortParam() : this("", SQLSortType.None) { }

        private SQLSortType fSortType;

        public SortParam(string dataField, SQLSortType sortType)
            : base(dataField)
        {
            fSortType = sortType;
        }

        [DefaultValue(SQLSortType.None)]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public SQLSortType SortType
        {
            get { return fSortType; }
            set { fSortType = value; }
        }
    }

    public class OptionalSearchParam : SearchParam
    {
        public OptionalSearchParam() : this("", "", "", "", "") { }

        private string fSQLQuery = "";
        private string fTextField = "";
        private string fValueField = "";

        /// <summary>
        /// The argument order differs from SearchParam: caption comes first here, and the lookup
        /// flag is always passed as false.
        /// </summary>
        public OptionalSearchParam(string caption, string dataField, string sqlQuery, string textField, string valueField) : base(dataField, false, caption)
        {
            fSQLQuery = sqlQuery;
            fTextField = textField;
            fValueField = valueField;
        }

        [DefaultValue("")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string SQLQuery
        {
            get { return fSQLQuery; }
            set { fSQLQuery = value; }
        }

        [DefaultValue("")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string TextField
        {
            get { return fTextField; }
            set { fTextField = value; }
        }

        [DefaultValue("")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string ValueField
        {
            get { return fValueField; }
            set { fValueField = value; }
        }

        /// <summary>
        /// This override changes only the attributes, hiding the flag from the property browser and
        /// parent notification; the value is still stored in the base field.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        [NotifyParentProperty(false)]
        [DorlevelCategory]
        public override bool ShowLookUp
        {
            get { return base.ShowLookUp; }
            set { base.ShowLookUp = value; }
        }
    }
}
