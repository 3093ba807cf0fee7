/*
 * Turns report fields of different data types into RDL expression text for table cells. Each field
 * type provides three forms: a display expression starting with "=", and two operand forms used
 * when the field is part of general calculations or of sums and averages. Text, integer and date
 * fields read the dataset value directly. The floating-point field scales the value and builds a
 * four-section numeric format, and the expression field hands every form to its RCRDLExpression.
 */
using Dorlevel.Reporting;
using Dorlevel.Core;
using Dorlevel.Data;

namespace Dorlevel.ReportingService
{
    public class RCReportTextField : RCReportField
    {
        private int fMaxLength;

        internal RCReportTextField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, CaptionResource langRes)
            : base(dataFieldName, dataTypeName, columnPriorityIndex, IsHidenColumn, langRes) { }

        internal RCReportTextField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, string NonResourcedcolCaption)
            : base(dataFieldName, dataTypeName, columnPriorityIndex, IsHidenColumn, NonResourcedcolCaption) { }

        public int MaxLength
        {
            get { return fMaxLength; }
            set { fMaxLength = value; }
        }
        /// <summary>
        /// A positive MaxLength wraps the value in the report code function CropTextToMaxLength.
        /// For DataField Name and MaxLength 20 this gives
        /// =Code.CropTextToMaxLength(Fields!Name.Value,20). A zero or negative MaxLength keeps the
        /// plain field reference.
        /// </summary>
        internal override string GetFieldDisplayValue()
        {
            if (fMaxLength > 0)
                return "=Code.CropTextToMaxLength(" + GetRDLTextForFunctionCalcs() + "," + fMaxLength.ToString() + ")";
            else
                return "=Fields!" + DataField + ".Value";
        }
        internal override string GetRDLTextForFunctionCalcs()
        {
            return "Fields!" + DataField + ".Value";
        }

        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "Fields!" + DataField + ".Value";
        }
    }
    
       
    
    public class RCReportIntegerField : RCReportField
    {
        /// <summary>
        /// The floating-point subclass also reads this flag, and there it turns the zero section of
        /// the format into "#".
        /// </summary>
        internal bool fDoNotPrintZerros; 
        
        internal RCReportIntegerField(bool DoNotPrintZerros, string dataFieldName, string dataTypeName ,int columnPriorIndex, bool isHidenColumn,string nonResourcedColCaption)
            :base(dataFieldName,dataTypeName,columnPriorIndex,isHidenColumn,nonResourcedColCaption)
        {
            TextAlign = "Right";
            fDoNotPrintZerros = DoNotPrintZerros;
        }

        internal RCReportIntegerField(bool DoNotPrintZerros, string dataFieldName, string dataTypeName, int columnPriorIndex, bool isHidenColumn, CaptionResource langRes)
            : base(dataFieldName, dataTypeName, columnPriorIndex, isHidenColumn, langRes)
        {
            TextAlign = "Right";
            fDoNotPrintZerros = DoNotPrintZerros;
        }

        /// <summary>
        /// With zero hiding on, a value of 0 shows as an empty string and other values get
        /// thousands grouping. For field Qty this yields =IIF(Fields!Qty.Value = 0, "",
        /// Format(Fields!Qty.Value,"#,##0.")). With zero hiding off, the base GetFieldValue text is
        /// used.
        /// </summary>
        internal override string GetFieldDisplayValue()
        {
            if (fDoNotPrintZerros)
                return "=IIF(Fields!" + DataField + ".Value = 0, \"\", Format(Fields!" + DataField + ".Value,\"#,##0.\"))";
            else
                return GetFieldValue;
        }

        /// <summary>
        /// Operands are wrapped in CInt, so report arithmetic treats the value as an integer.
        /// </summary>
        internal override string GetRDLTextForFunctionCalcs()
        {
            return "CInt(Fields!" + DataField + ".Value)";
        }

        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "CInt(Fields!" + DataField + ".Value)";
        }
    }
    

    /// <summary>
    /// Keeps the integer field's zero flag and right alignment but replaces all three expression
    /// forms with scaled, precision-formatted ones.
    /// </summary>
    public class RCReportFloatPointField : RCReportIntegerField
    {
        #region private-fields
        private NDSType fNDSType;
        private NDS fNDS;
        private double fScaleValue;
        #endregion

        #region constructor

        /// <summary>
        /// The scale factor is written with the invariant culture, so the decimal point in the
        /// expression is always ".". A scale of 1000 on field Amount gives
        /// Fields!Amount.Value/1000.
        /// </summary>
        private string GetScaledFieldValue()
        {
            return "Fields!" + DataField + ".Value/" + fScaleValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        internal RCReportFloatPointField(bool DoNotPrintZerros, string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, NDSType ndsType, Dorlevel.Data.NDS nds, double scaleValue, string nonResourcedColCaption)
            : base(DoNotPrintZerros, dataFieldName, dataTypeName, columnIndex, isHidenColumn, nonResourcedColCaption)
        {
            this.fScaleValue = scaleValue;
            this.fNDS = nds;
            this.fNDSType = ndsType;
            TextAlign = "Right";

        }

        internal RCReportFloatPointField(bool DoNotPrintZerros, string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, NDSType ndsType, Dorlevel.Data.NDS nds, double scaleValue, CaptionResource langRes)
            : base(DoNotPrintZerros, dataFieldName, dataTypeName, columnIndex, isHidenColumn, langRes)
        {
            this.fScaleValue = scaleValue;
            this.fNDS = nds;
            this.fNDSType = ndsType;
            TextAlign = "Right";
        }

        #endregion


        #region public members

        internal override string GetFieldDisplayValue()
        {
            return "=" + GetTextWithNDSOptions();
        }


        /// <summary>
        /// Returns the same format string that GetFieldDisplayValue embeds, for callers that need
        /// it on its own.
        /// </summary>
        public string GetDisplayFormat()
        {
            return GetPositiveFormat() + ";" + GetNetagiveFormat() + ";" + GetZerroFormat() + ";" + GetNullFormat();
        }

        /// <summary>
        /// Precision and PrintZeroValues are read only when the NDS type is None. Otherwise fNDS
        /// decides the digits.
        /// </summary>
        public int Precision { get; set; }
        public Dorlevel.Data.NDSType NDS
        {
            get { return fNDSType; }
        }
        public bool PrintZeroValues { get; set; }

        #endregion

        #region private members

        private string GetTextWithNDSOptions()
        {
            return "Format(" + GetScaledFieldValue() + ",\"" + GetPositiveFormat() + ";" + GetNetagiveFormat() + ";" + GetZerroFormat() + ";" + GetNullFormat() + "\")";
        }

        /// <summary>
        /// Formats the scaled value to the displayed precision and converts it back with CDbl, so
        /// calculations use the rounded figure. The zero and null sections are fixed to 0, so a
        /// zero still formats to text that CDbl can read even when zeros are hidden on display.
        /// </summary>
        internal override string GetRDLTextForFunctionCalcs()
        {
            return "CDbl(Format(" + GetScaledFieldValue() + ",\"" + GetPositiveFormat() + ";" + GetNetagiveFormat() + ";0;0" + "\"" + "))";
        }

        /// <summary>
        /// Sums and averages use the raw field value, without the scale division or rounding
        /// applied in GetRDLTextForFunctionCalcs.
        /// </summary>
        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "CDbl(Fields!" + DataField + ".Value)";
        }

        #region private members
        private string GetNullFormat()
        {
            return "";
        }

        /// <summary>
        /// With zero hiding on, "#" formats a zero as empty text. Otherwise zeros use the positive
        /// pattern.
        /// </summary>
        private string GetZerroFormat()
        {
            if (fDoNotPrintZerros)
                return "#";
            else
                return GetPositiveFormat();
        }

        /// <summary>
        /// The negative section carries its own minus sign in front of the positive pattern.
        /// </summary>
        private string GetNetagiveFormat()
        {
            return "-" + GetPositiveFormat();
        }

        /// <summary>
        /// Builds "#,##0." followed by one digit character per decimal place: "0" always prints the
        /// digit and "#" drops it when not needed. With NDS None, Precision 2 and PrintZeroValues
        /// true, this gives #,##0.00, and with zeros printed the full format becomes
        /// #,##0.00;-#,##0.00;#,##0.00; . For any other NDS type, the digit count comes from fNDS
        /// indexed by the field's NDS type, and the character follows fNDS.ZeroType.
        /// </summary>
        private string GetPositiveFormat()
        {
            char ZeroFormat; // 0 or #
            string returnStr = "#,##0.";

            if (NDS == NDSType.None)
            {
                ZeroFormat = (PrintZeroValues == true) ? '0' : '#';

                for (int i = 0; i < Precision; i++)
                    returnStr += ZeroFormat;
            }
            else
            {
                if (fNDS.ZeroType == NDSZeroType.nztShowExact)
                    ZeroFormat = '0';
                else
                    ZeroFormat = '#';

                for (int i = 0; i < fNDS[fNDSType]; i++)
                {
                    returnStr += ZeroFormat;
                }
            }

            return returnStr;
        }
        #endregion 
        #endregion


    
    }

    public class RCReportDateTimeField : RCReportField
    {
        #region fields
        private string fDateTimeFormat;
        #endregion

        #region constructor
        internal RCReportDateTimeField(string dataFieldName, string dataTypeName,int columnPriorityIndex, bool IsHidenColumn, string nonResColCaption, string dateTimeFormat)
            : base(dataFieldName,dataTypeName,columnPriorityIndex,IsHidenColumn,nonResColCaption)
        {
            fDateTimeFormat = dateTimeFormat;

        }

        internal RCReportDateTimeField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, CaptionResource langRes, string dateTimeFormat)
            : base(dataFieldName, dataTypeName, columnPriorityIndex, IsHidenColumn, langRes)
        {
            fDateTimeFormat = dateTimeFormat;
        }

        #endregion


        #region public members

        public string Format { get; set; }

        /// <summary>
        /// A non-null Format overwrites the format passed to the constructor. The change persists
        /// for later calls, even if Format is afterwards set back to null.
        /// </summary>
        internal override string GetFieldDisplayValue()
        {
            if (Format != null)
                fDateTimeFormat = Format;
            return "= format(Fields!" + DataField + ".Value,\"" + fDateTimeFormat + "\")";
        }

        /// <summary>
        /// Dates enter calculations as the raw, unformatted field value.
        /// </summary>
        internal override string GetRDLTextForFunctionCalcs()
        {
            return "Fields!" + DataField + ".Value";
        }

        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "Fields!" + DataField + ".Value";
        }

        #endregion
    }

    public class RCReportExpressionField : RCReportField
    {
        #region fields
        private RCRDLExpression frdlExpression;
        #endregion

        #region public members
        public RCRDLExpression VBExpression
        {
            get { return frdlExpression; }
            set { frdlExpression = value; }
        }
        #endregion

        #region constructor
        internal RCReportExpressionField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, string nonResColCaption, RCRDLExpression rdlExpression)
            : base(dataFieldName, dataTypeName, columnPriorityIndex, IsHidenColumn, nonResColCaption)
        {
            this.frdlExpression = rdlExpression;
        }

        internal RCReportExpressionField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, CaptionResource langRes, RCRDLExpression rdlExpression)
            : base(dataFieldName, dataTypeName, columnPriorityIndex, IsHidenColumn, langRes)
        {
            this.frdlExpression = rdlExpression;
        }
        #endregion

        /// <summary>
        /// The display form comes from GetRDLDisplayText and both calculation forms come from
        /// GetRDLText. A null VBExpression makes these calls throw.
        /// </summary>
        internal override string GetFieldDisplayValue()
        {
            return frdlExpression.GetRDLDisplayText();
        }
        internal override string GetRDLTextForFunctionCalcs()
        {
            return frdlExpression.GetRDLText();
        }

        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return frdlExpression.GetRDLText();
        }
    }
}
