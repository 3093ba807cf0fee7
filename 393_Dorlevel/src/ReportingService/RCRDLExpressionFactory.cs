using System;
using Microsoft.ReportingServices;
using Microsoft.ReportingServices.Design;
using Microsoft.ReportingServices.Design.RdlModel;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;


using SPKG = Dorlevel.Packages.NPSGlobal;
using SDAL = Dorlevel.Database.DAL;
using SNSTYLE = Dorlevel.Reporting.Style;
using SNRDL = Dorlevel.ReportingService;
using SRC = Dorlevel.Core.RCCoreLib;


namespace Dorlevel.ReportingService
{
    /// <summary>
    ///  A Factory class for creating rcrdlexpression
    /// </summary>
    public class RCRDLExpressionFactory
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. Only the overloads of
        /// CreateCustomRDLExpression that take resource ids read it.
        /// </summary>
        private LanguageResFactory fLangResFactory;
        #region constructors
        internal RCRDLExpressionFactory(LanguageResFactory langResFactory)
        {
            fLangResFactory = langResFactory;
        }
        /// <summary>
        /// Instances built here cannot use the module, resource or common resource id overloads,
        /// because those need fLangResFactory.
        /// </summary>
        internal RCRDLExpressionFactory()
        {
        }
        #endregion

        #region Public members
        /// <summary>
        /// Create atomic rcrdlexpression that have no function attribute e.g =Fields!cari_unvan1.Value
        /// </summary>
        /// <param name="reportField">Report field that display value will be created expression</param>
        /// <returns>RCRDLExpression</returns>
        public RCRDLExpression CreateFieldValueRDLExpression(RCReportField reportField)
        {
            return new RCRDLExpressionFieldValue(reportField);
        }
        /// <summary>
        ///  Create group rcrdlexpression that have function attribute. e.g =Sum(Fields!cari_toplambakiye.Value)
        /// </summary>
        /// <param name="reportField">Report field that display value will be created expression</param>
        /// <param name="rdlFunction">RCRDLFunction Type that will be used for calculation the expression's display value</param>
        /// <returns>RCRDLExpression</returns>
        public RCRDLExpression CreateFunctionedRDLExpression(RCReportField reportField, RCRDLFunctions rdlFunction)
        {
            return new RCRDLExpressionFunctioned(reportField, rdlFunction);
        }
        /// <summary>
        /// Create custom rcrdlexpression that do not show any field values e.g TRANFICHE  
        /// </summary>
        /// <param name="customRDLtext">Text that will be displayed in the field</param>
        /// <returns>RCRDLExpression</returns>
        public RCRDLExpression CreateCustomRDLExpression(string customRDLtext)
        {
            // The string is converted to a CaptionResource and shown as it is. No "=" is added, so
            // the caller decides whether it is a literal or an expression.
            return new RCRDLExpressionCustom((CaptionResource)customRDLtext);
        }
        /// <summary>
        /// Create custom rcrdlexpression with language definition
        /// </summary>
        /// <param name="moduleID">ModuleId</param>
        /// <param name="resourceID">Resource number</param>
        /// <returns></returns>
        public RCRDLExpression CreateCustomRDLExpression(int moduleID, int resourceID)
        {
            return new RCRDLExpressionCustom(fLangResFactory.New(moduleID, resourceID));
        }
        /// <summary>
        /// Create custom rcrdlexpression with language definition using commonResource id
        /// </summary>
        /// <param name="commonResourceID"></param>
        /// <returns></returns>
        public RCRDLExpression CreateCustomRDLExpression(int commonResourceID)
        {
            return new RCRDLExpressionCustom(fLangResFactory.New(commonResourceID));
        }
        /// <summary>
        /// Create Columncaption rcrdl expression that shows your report field's caption value
        /// </summary>
        /// <param name="reportField">The report field that will take its Caption</param>
        /// <returns>RCRDLExpression</returns>
        public RCRDLExpression CreateColumnCaptionRDLExpression(RCReportField reportField)
        {
            return new RCRDLExpressionColCaption(reportField);
        }
        /// <summary>
        /// Create RCRDLExpression for paramater usage
        /// </summary>
        /// <param name="parameterName">the parameter name definde in reportdefinition object</param>
        /// <returns>RCRDLExpression</returns>
        public RCRDLExpression CreateParameterRDLExpression(string parameterName)
        {
            return new RCRDLExpressionParameter(parameterName);
        }
        /// <summary>
        /// Create RCRDLExpression for paramater usage
        /// </summary>
        /// <param name="reportParameter">The parameter definde in reportdefinition object</param>
        /// <returns>RCRDLExpression</returns>
        public RCRDLExpression CreateParameterRDLExpression(ReportParameter reportParameter)
        {
            // Only the parameter's Name is taken, as a string, when the expression is created.
            return new RCRDLExpressionParameter(reportParameter.Name);
        }
        #endregion
    }
    
    /// <summary>
    /// Class for Define RDLExpression
    /// </summary>
    public abstract class RCRDLExpression
    {
        /// <summary>
        /// Null until set. While it is unassigned, TextAlign falls back to the subclass's
        /// GetTextAlign.
        /// </summary>
        private string fCustomTextAlign;
        /// <summary>
        /// Set/Get text align. Text can be set via this property otherwise text will be gathered with GetTextAlign method
        /// </summary>
        public string TextAlign
        {
            get
            {
                // An assigned custom value always wins over the derived one. Setting it back to an
                // unassigned value restores the derived alignment.
                if (RCCoreLib.Assigned(fCustomTextAlign))
                {
                    return fCustomTextAlign;
                }
                
                return GetTextAlign();
                    
            }
            set
            {
                fCustomTextAlign = value;
            }
        }
        /// <summary>
        /// Gets display text for the field
        /// </summary>
        /// <returns></returns>
        internal abstract string GetRDLDisplayText();
        /// <summary>
        /// Gets text for expression operation e.g Fields!cari_unvan.Value
        /// </summary>
        /// <returns></returns>
        internal abstract string GetRDLText();
        /// <summary>
        /// Field-based expressions return the field's Url. Custom, caption and parameter
        /// expressions return an empty string.
        /// </summary>
        internal abstract string GetActionURL();
        protected abstract string GetTextAlign();
    }
    /// <summary>
    /// Expression class that returns the pure field value =Fields!cari_unvan.Value
    /// </summary>
    internal class RCRDLExpressionFieldValue : RCRDLExpression
    {
        private RCReportField fReportField;
        public RCRDLExpressionFieldValue(RCReportField reportField)
        {
            // Raises when reportField is not assigned, so the members below dereference
            // fReportField without further checks.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(reportField), this, typeof(RCException<RCRDLExpressionFieldValue>), "Can not creat FieldValueRDLExpression instance with unassigned reportfield instance");
            fReportField = reportField;
        }

        #region Implementation of RCRDLExpression
        internal override string GetRDLDisplayText()
        {
            // Display text comes from the field, while GetRDLText uses the field's
            // function-calculation text. The two need not be the same.
            return fReportField.GetFieldDisplayValue();
        }

        internal override string GetRDLText()
        {
            return fReportField.GetRDLTextForFunctionCalcs();
        }

        internal override string GetActionURL()
        {
            return fReportField.Url;
        }

        protected override string GetTextAlign()
        {
            return fReportField.TextAlign;
        }
        #endregion
    }
    /// <summary>
    /// Expression class that returns the functioned expression e.g =Sum(Fields!cari_bakiye.Value)
    /// </summary>
    internal class RCRDLExpressionFunctioned : RCRDLExpression
    {
        private RCReportField freportField;
        private RCRDLFunctions fFunctype;
        public RCRDLExpressionFunctioned(RCReportField reportField, RCRDLFunctions rdlFunction)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(reportField), this,  typeof(RCException<RCRDLExpressionFunctioned>) , "Can not creat FuntionedRDLExpression instance with unassigned reportfield instance");
            fFunctype = rdlFunction;
            freportField = reportField;
        }

        #region Implementation of RCRDLExpression
        /// <summary>
        /// Returns the expression without a leading "=" so it can be nested in another expression;
        /// GetRDLDisplayText adds the "=". Example: Count on a field whose function text is T gives
        /// Count(T).
        /// </summary>
        internal override string GetRDLText()
        {
            // Sum and Avg take a separate text from the field, so their argument can differ from
            // the one used by the other functions.
            if (fFunctype == RCRDLFunctions.Sum || fFunctype == RCRDLFunctions.Avg)
            {
                // The enum member name is written as the RDL function name, so renaming a member
                // of RCRDLFunctions changes the generated expression.
                return fFunctype.ToString() + "(" + freportField.GetRDLTextForSumAvgFunctionCalcs() + ")"; 
            }
            return fFunctype.ToString() + "(" + freportField.GetRDLTextForFunctionCalcs() + ")"; 
        }

        internal override string GetRDLDisplayText()
        {

            // Only float-point fields are wrapped in Format with their display format. Sum with
            // format F gives =Format(Sum(T),"F"); any other field gives =Sum(T).
            if (typeof(RCReportFloatPointField).IsInstanceOfType(freportField))
            {
                return "=Format(" + GetRDLText() + ",\"" + ((RCReportFloatPointField)freportField).GetDisplayFormat() + "\")";
            }
            return "=" + GetRDLText();
        }

        protected override string GetTextAlign()
        {
            return freportField.TextAlign;
        }

        internal override string GetActionURL()
        {
            return freportField.Url;
        }
        #endregion
    }
    /// <summary>
    /// Expression class that returns Custom rdl expression with/without function attributes e.g. ="TRANFICHE" or =Sum("adiTutar")
    /// </summary>
    internal class RCRDLExpressionCustom : RCRDLExpression
    {
        private CaptionResource fCustomText;
        public RCRDLExpressionCustom(CaptionResource customRdlText)
        {
            fCustomText = customRdlText;
        }


        #region Implementation of RCRDLExpression
        internal override string GetRDLText()
        {
            // Both texts return the caption unchanged, so a caption used as an expression must
            // already be valid RDL.
            return fCustomText.Caption;
        }

        internal override string GetRDLDisplayText()
        {
            return fCustomText.Caption;
        }

        protected override string GetTextAlign()
        {
            // Custom, caption and parameter expressions are always left aligned unless TextAlign
            // is set.
            return "Left";
        }

        internal override string GetActionURL()
        {
            return string.Empty;
        }
        #endregion
    }
    /// <summary>
    /// Expression class that returns the field Caption attribute 
    /// </summary>
    internal class RCRDLExpressionColCaption : RCRDLExpression
    {
        private RCReportField fReportField;

        public RCRDLExpressionColCaption(RCReportField reportField)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(reportField), this, typeof(RCException<RCRDLExpression>), "Can not creat ColumnCaptionRDLExpression instance with unassigned reportfield instance.");
            fReportField = reportField;
        }


        #region Implementation of RCRDLExpression
        internal override string GetRDLText()
        {
            // The caption is written with no "=", so it renders as literal text.
            return fReportField.FieldCaption.Caption;
        }

        internal override string GetRDLDisplayText()
        {
            return fReportField.FieldCaption.Caption;
        }

        protected override string GetTextAlign()
        {
            return "Left";
        }

        internal override string GetActionURL()
        {
            return string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Expression class that returns an rdl expression for parameter usage e.g. =Parameters!pTARIH1.Value
    /// </summary>
    public class RCRDLExpressionParameter : RCRDLExpression
    {
        private string fparameterName;
        public RCRDLExpressionParameter(string parameterName)
        {
            fparameterName = parameterName;
        }
        #region Implementation of RCRDLExpression
        /// <summary>
        /// For example, parameterName pTARIH1 gives =Parameters!pTARIH1.Value.
        /// </summary>
        internal override string GetRDLDisplayText()
        {
            return "=" + GetRDLText();
        }

        internal override string GetRDLText()
        {
         
            // The name is inserted unchanged, so it must exactly match the parameter's name in the
            // report definition.
            return "Parameters!" + fparameterName + ".Value";
        }

        protected override string GetTextAlign()
        {
            return "Left";
        }
        internal override string GetActionURL()
        {
            return string.Empty;
        }
        #endregion
    }
}
