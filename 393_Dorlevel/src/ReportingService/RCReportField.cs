/*
 * Abstract base for report columns, built on the RDL model's Field. It stores the data field name
 * and type, caption, column order index, hidden flag and layout values such as width, left padding
 * and cell style. Subclasses supply the three RDL text methods that the RCRDLExpression classes
 * call to build display text and aggregate arguments. CompareByColPriorIndex orders columns and
 * rejects two distinct fields with the same index. GetPaddingDisplayStyle turns the padding into
 * either a fixed size or a group-level expression.
 */
using System;
using System.Globalization;

using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Core;
using Dorlevel.Reporting.Style;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Base class of the report fields that are placed as columns in the resulting report
    /// </summary>
    public abstract class RCReportField : Field
    {
        private CaptionResource fFieldCaption;
        private int fColPriorityIndex;
        private string fUrl;
        private bool fIsHierarchicalStyle;
        private RCReportCellStyle fDefaultCellStyle;
        /// <summary>
        /// Stays -1 until a caller sets a width; the integer creator in the factory sets 30 for
        /// byte columns and 40 for short columns.
        /// </summary>
        private double fColumnWidth = -1d;
        /// <summary>
        /// Left padding in points, 1 by default; GetPaddingDisplayStyle multiplies it by the group
        /// level when hierarchical style is on.
        /// </summary>
        private double fPaddingLeft = 1d;

        public bool IsHidenColumn;

        #region constructors
        /// <summary>
        /// Both protected constructors chain here, so every field has TypeName and DataField set on
        /// the inherited Field, plus its hidden flag and column index, before its caption is
        /// assigned.
        /// </summary>
        private RCReportField(string dataFieldName, int columnIndex, bool isHidenColumn, string dataTypeName)
        {
            TypeName = dataTypeName;
            DataField = dataFieldName;
            IsHidenColumn = isHidenColumn;
            fColPriorityIndex = columnIndex;
        }

        protected RCReportField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, string fieldCaption)
            : this(dataFieldName, columnIndex, isHidenColumn, dataTypeName)
        {
            fFieldCaption = (CaptionResource)fieldCaption;
        }

        protected RCReportField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, CaptionResource langResource)
            : this(dataFieldName, columnIndex, isHidenColumn, dataTypeName)
        {
            fFieldCaption = langResource;
        }
        #endregion

        #region Abstract members
        internal abstract string GetFieldDisplayValue();
        /// <summary>
        /// Used as the plain value text and as the argument of aggregate functions other than Sum
        /// and Avg; Sum and Avg call GetRDLTextForSumAvgFunctionCalcs instead.
        /// </summary>
        internal abstract string GetRDLTextForFunctionCalcs();
        internal abstract string GetRDLTextForSumAvgFunctionCalcs();
        #endregion

        #region Properties
        public RCReportCellStyle CellStyle
        {
            get { return fDefaultCellStyle; }
            set { fDefaultCellStyle = value; }
        }

        public bool IsHierarchicalStyle
        {
            get { return fIsHierarchicalStyle; }
            set { fIsHierarchicalStyle = value; }
        }

        public double PaddingLeft
        {
            get { return fPaddingLeft; }
            set { fPaddingLeft = value; }
        }

        public double ColumnWidth
        {
            get { return fColumnWidth; }
            set { fColumnWidth = value; }
        }

        public string Url
        {
            get { return fUrl; }
            set { fUrl = value; }
        }

        public CaptionResource FieldCaption
        {
            get { return fFieldCaption; }
        }

        public int ColumnPriorityIndex
        {
            get { return fColPriorityIndex; }
        }

        internal string GetFieldValue
        {
            // For a DataField of cari_unvan this yields =Fields!cari_unvan.Value.
            get { return "=Fields!" + DataField + ".Value"; }
        }

        public string TextAlign
        {
            get
            {
                // Both accessors create an empty cell style when none is set, so even reading
                // TextAlign assigns CellStyle as a side effect. The field-based expression classes
                // read this value through their GetTextAlign.
                if (RCCoreLib.NotAssigned(CellStyle))
                {
                    CellStyle = new RCReportCellStyle();
                }
                return CellStyle.TextAlign;
            }
            set
            {
                if (RCCoreLib.NotAssigned(CellStyle))
                {
                    CellStyle = new RCReportCellStyle();
                }
                CellStyle.TextAlign = value;
            }
        }
        #endregion

        #region Public members
        /// <summary>
        /// Compares two report fields by their column priority index
        /// </summary>
        public int CompareByColPriorIndex(RCReportField f)
        {
            if (ColumnPriorityIndex < f.ColumnPriorityIndex)
            {
                return -1;
            }

            if (ColumnPriorityIndex > f.ColumnPriorityIndex)
            {
                return 1;
            }

            // Equal indices are accepted only when Equals reports the same field; any other pair
            // raises a duplicate-index error that names both data fields.
            if (Equals(f))
            {
                return 0;
            }

            RCCoreLib.RaiseErr(this, typeof(RCException<RCReportField>), string.Format("Duplicated Column Priority Index in report fields {0} and {1}", DataField, f.DataField));
            return 0;
        }

        /// <summary>
        /// Gets the left padding of the field, indented by the group level when hierarchical style is used
        /// </summary>
        public virtual string GetPaddingDisplayStyle(string DetailGroupingName)
        {
            if (IsHierarchicalStyle)
            {
                // With PaddingLeft 1.5 and group name Detail this yields =Level("Detail") * 1.5 &
                // "pt". The invariant culture keeps the decimal point even under cultures that
                // write a comma.
                return "=Level(\"" + DetailGroupingName + "\") * " + PaddingLeft.ToString(CultureInfo.InvariantCulture) + " & " + "\"pt\"";
            }
            // Without hierarchical style the padding is fixed, for example 1pt for the default
            // value.
            return PaddingLeft.ToString(CultureInfo.InvariantCulture) + "pt";
        }
        #endregion
    }
}
