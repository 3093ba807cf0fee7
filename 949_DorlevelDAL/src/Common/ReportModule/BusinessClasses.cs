/*
 * Defines the serializable model of a report definition: data fields, placed items such as text,
 * images and function fields, footer expressions and sort fields. The classes carry both
 * DataContract and Serializable, and the XmlInclude lists name the derived types so XmlSerializer
 * can handle them wherever a base type is declared. Several classes turn their settings into
 * Report Definition Language expression strings through GetRdlValue or GetRDLValue.
 * Browsable(false) hides the shared settings from property grids, while the settings specific to
 * one subtype are left visible.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common.ReportModule 
{
    /// <summary>
    /// A new subclass of RMReportField needs its own XmlInclude entry here, or one on its parent as
    /// RMFloatField has on RMIntegerField, before XmlSerializer can handle it.
    /// </summary>
    [DataContract, Serializable]
    [XmlInclude(typeof(RMIntegerField))]
    [XmlInclude(typeof(RMDateTimeField))]
    [XmlInclude(typeof(RMTextField))]
    [XmlInclude(typeof(RMDateField))]
    public abstract class RMReportField : RMField 
    {
        [DataMember, Browsable(false)]
        public string Value { get; set; }

        [DataMember, Browsable(false)]
        public string Caption { get; set; }

        [DataMember, Browsable(false)]
        public int OrderIndex { get; set; }

        [DataMember, Browsable(false)]
        public bool DoNotShowInTable { get; set; }

        /// <summary>
        /// Value holds a dataset field name, not data. For example, "Amount" gives
        /// "=Fields!Amount.Value", and a null Value gives "=Fields!.Value".
        /// </summary>
        public string GetRdlValue() 
        {
            return @"=Fields!" + Value + @".Value";
        }
    }

    /// <summary>
    /// The four floats give each item's position and size on the report.
    /// </summary>
    [DataContract, Serializable]
    [XmlInclude(typeof(RMFunctionField))]
    [XmlInclude(typeof(RMImage))]
    [XmlInclude(typeof(RMTextItem))]
    public abstract class RMReportItem 
    {
        [DataMember, Browsable(false)]
        public string Name { get; set; }

        [DataMember, Browsable(false)]
        public float Top { get; set; }

        [DataMember, Browsable(false)]
        public float Left { get; set; }

        [DataMember, Browsable(false)]
        public float Height { get; set; }

        [DataMember, Browsable(false)]
        public float Width { get; set; }
    }

    [DataContract, Serializable]
    [XmlInclude(typeof(RMParameterizedTextItem))]
    public class RMTextItem : RMReportItem 
    {
        [DataMember, Browsable(false)]
        public string Text { get; set; }
    }

    [DataContract, Serializable]
    public class RMParameterizedTextItem : RMTextItem 
    {        
        /// <summary>
        /// Param is the parameter whose value goes with this item's text.
        /// </summary>
        [DataMember, Browsable(false)]
        public RMParameter Param { get; set; }
    }

    [DataContract, Serializable]
    public class RMImage : RMReportItem 
    {
        [DataMember]
        public string url { get; set; }
    }

    [DataContract, Serializable]
    public class RMFunctionField : RMReportItem 
    {
        [DataMember]
        public RMFunctionType FunctionType { get; set; }

        /// <summary>
        /// Returns an empty string for ReportName, for any unlisted value, and whenever
        /// RCCoreLib.Assigned rejects FunctionType.
        /// </summary>
        public string GetRdlValue() 
        {
            string Result = "";

            if (RCCoreLib.Assigned(FunctionType)) 
            {
                switch (FunctionType) 
                {
                    case RMFunctionType.ReportName:
                        break;
                    case RMFunctionType.ExecutionTime:
                        // str is a single double-quote character, so the result reads
                        // =format(Globals!ExecutionTime,"dd-MM-yyyy HH:mm") with the pattern
                        // quoted inside the expression.
                        string str = new string('"', 1);
                        Result = @"=format(Globals!ExecutionTime," + str + "dd-MM-yyyy HH:mm" + str + ")";
                        break;
                    case RMFunctionType.PageNumber:
                        Result = "=CStr(Globals!PageNumber)";
                        break;
                    default:
                        break;
                }
            }

            return Result;
        }

        /// <summary>
        /// Gives the bracketed Turkish labels for execution time and page number that are shown in
        /// place of the expressions, with the same empty-string cases as GetRdlValue.
        /// </summary>
        public string GetDisplayName() 
        {
            string Result = "";

            if (RCCoreLib.Assigned(FunctionType)) 
            {
                switch (FunctionType) 
                {
                    case RMFunctionType.ReportName:
                        break;
                    case RMFunctionType.ExecutionTime:
                        Result = "[Çalışma Zamanı]";
                        break;
                    case RMFunctionType.PageNumber:
                        Result = "[Sayfa Numarası]";
                        break;
                    default:
                        break;
                }
            }

            return Result;
        }
    }
    
    [DataContract, Serializable]
    public class RMTextField : RMReportField 
    {
        [DataMember, Browsable(true)]
        public int MaxLength { get; set; }
    }

    /// <summary>
    /// Has no members of its own and exists as a type, and as the base that registers RMFloatField
    /// for XML serialization.
    /// </summary>
    [DataContract, Serializable]
    [XmlInclude(typeof(RMFloatField))]
    public class RMIntegerField : RMReportField 
    {

    }

    [DataContract, Serializable]
    public class RMFloatField : RMIntegerField 
    {
        /// <summary>
        /// Precision and PrintZeroValues apply only to the float subtype; the integer base has
        /// neither.
        /// </summary>
        [DataMember, Browsable(true)]
        public int Precision { get; set; }

        [DataMember, Browsable(true)]
        public bool PrintZeroValues { get; set; }
    }

    [DataContract, Serializable]
    public class RMDateField : RMReportField 
    {
        [DataMember, Browsable(true)]
        public string Format { get; set; }
    }

    [DataContract, Serializable]
    public class RMDateTimeField : RMReportField 
    {
        [DataMember, Browsable(true)]
        public string Format { get; set; }
    }

    /// <summary>
    /// An empty base type, so a footer list can hold both custom and function-based expressions.
    /// </summary>
    [DataContract, Serializable]
    [XmlInclude(typeof(RMCustomExpression))]
    [XmlInclude(typeof(RMFunctionedExpression))]
    public class RMFooterExpression 
    { 
    }

    [DataContract, Serializable]
    public class RMCustomExpression : RMFooterExpression 
    {
        [DataMember]
        public string ExpressionString { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when it
        /// reads them back.
        /// </summary>
        public RMCustomExpression() { }

        public RMCustomExpression(string expressionString) 
        {
            this.ExpressionString = expressionString;
        }

    }

    [DataContract, Serializable]
    public class RMFunctionedExpression : RMFooterExpression 
    {
        [DataMember]
        public RMFooterExpressionFunction Function { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public int IndexInTable { get; set; }

        public RMFunctionedExpression() { }
        public RMFunctionedExpression(string fieldName,
            RMFooterExpressionFunction function, int indexInTable) {
            this.FieldName = fieldName;
            this.Function = function;
            this.IndexInTable = indexInTable;
        }

        /// <summary>
        /// The enum member's name becomes the RDL function name: a member named Sum with FieldName
        /// "Total" gives "=Sum(Fields!Total.Value)". A Function value with no defined name makes
        /// Enum.GetName return null, leaving "=(Fields!Total.Value)".
        /// </summary>
        public string GetRDLValue() 
        {
            return "=" + Enum.GetName(typeof(RMFooterExpressionFunction), Function) +
            "(Fields!" + this.FieldName + ".Value)";
        }
    }

    /// <summary>
    /// These empty List subclasses give the footer and sort collections named types for
    /// CollectionDataContract serialization.
    /// </summary>
    [Serializable]
    [CollectionDataContract]
    public class RMFooterExpressions : List<RMFooterExpression>
    {
    }
    
    [Serializable]
    [CollectionDataContract]
    public class RMSortFields : List<RMSortField> 
    {
    }

    [DataContract, Serializable]
    public class RMSortField
    {
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public RMSortType Direction { get; set; }
    }
}
