namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// One destination column of a CRM import wizard and how it is filled: from a source column,
    /// from a fixed value chosen among Items/Values, or from an expression (SourceType).
    /// </summary>
    [Serializable]
    [DataContract]
    public class MatchedColumn
    {
        [DataMember]
        string fDestinationColumnName;
        [DataMember]
        string fDataType;
        [DataMember]
        bool fNullable;
        [DataMember]
        string fCaption;
        [DataMember]
        string[] fItems;
        [DataMember]
        string[] fValues;
        [DataMember]
        bool fChecked;
        [DataMember]
        SourceType fSourceType;
        [DataMember]
        string fSourceColumnName;
        [DataMember]
        string fSelectedValue;
        [DataMember]
        string fExpression;

        /// <summary>
        /// A column that is not nullable must be mapped, so it starts checked; its select box is
        /// disabled on the page and the value cannot be cleared there.
        /// </summary>
        public MatchedColumn(string destinationColumnName, string dataType, bool nullable, string caption)
            : this(destinationColumnName, dataType, nullable, caption, null, null)
        {
        }

        /// <summary>
        /// Items are the display texts of the fixed values and Values the stored codes, paired by
        /// index.
        /// </summary>
        public MatchedColumn(string destinationColumnName, string dataType, bool nullable, string caption, string[] items, string[] values)
        {
            fDestinationColumnName = destinationColumnName;
            fDataType = dataType;
            fNullable = nullable;
            fCaption = caption;
            fItems = items;
            fValues = values;
            fChecked = !nullable;
        }

        public string DestinationColumnName
        {
            get { return fDestinationColumnName; }
        }

        /// <summary>
        /// CLR type name of the column, as read by Type.GetType.
        /// </summary>
        public string DataType
        {
            get { return fDataType; }
        }

        public bool Nullable
        {
            get { return fNullable; }
        }

        public string Caption
        {
            get { return fCaption; }
        }

        public string[] Items
        {
            get { return fItems; }
        }

        public string[] Values
        {
            get { return fValues; }
        }

        public bool Checked
        {
            get { return fChecked; }
            set { fChecked = value; }
        }

        public SourceType SourceType
        {
            get { return fSourceType; }
            set { fSourceType = value; }
        }

        public string SourceColumnName
        {
            get { return fSourceColumnName; }
            set { fSourceColumnName = value; }
        }

        public string SelectedValue
        {
            get { return fSelectedValue; }
            set { fSelectedValue = value; }
        }

        public string Expression
        {
            get { return fExpression; }
            set { fExpression = value; }
        }
    }
}
