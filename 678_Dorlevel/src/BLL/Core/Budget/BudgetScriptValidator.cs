/*
 * Compiles one budget script the same way the report does: against the same referenced types and
 * with a fresh ReportInfo object exposed. It returns the compiler's errors and warnings as
 * CompilerErrorDAL entries, so an empty list means the script compiled without messages.
 */
using System.Collections.Generic;
using Dorlevel.Customization.Compiler;
using Dorlevel.NECO;
using Dorlevel.DM.Core.Budget;
using System.CodeDom.Compiler;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Core.Budget
{
    public class BudgetScriptValidator : DRAVEVIA
    {
        public CompilerResultsDAL CompileScript(string ScriptCode)
        {
            VBExpressionCompiler VSCompiler = new VBExpressionCompiler();
            BudgetReportInfoBLL ReportInfo = new BudgetReportInfoBLL();
            VSCompiler.AddReferenceList(typeof(BudgetReportInfoBLL));
            VSCompiler.AddReferenceList(typeof(Dorlevel.DAL.Core.Budget.TermInfoBaseDAL));
            VSCompiler.AddReferenceList(typeof(Dorlevel.Database.DAL.NECOSerializableData));
            VSCompiler.AddReferenceList(typeof(System.Xml.Serialization.IXmlSerializable));
            VSCompiler.AddObject("ReportInfo", ReportInfo);
            // The expression name is built from the ReportInfo object's hash code, and "Sonuc" is
            // passed as the result name.
            VSCompiler.AddExpression("M" + ReportInfo.GetHashCode().ToString(), ScriptCode, "Sonuc");
                        
            CompilerResults TempResults = VSCompiler.CompileAssemblyAndGetCompilerResuls();

            CompilerResultsDAL ResultsDAL = new CompilerResultsDAL();
            ResultsDAL.Errors = new List<CompilerErrorDAL>();
            foreach (CompilerError TempError in TempResults.Errors)
            {
                ResultsDAL.Errors.Add(new CompilerErrorDAL() { ErrorNumber = TempError.ErrorNumber, ErrorText = TempError.ErrorText,
                    FileName = TempError.FileName, IsWarning = TempError.IsWarning, Line = TempError.Line, Column=TempError.Column});
            }

            return ResultsDAL;
        }
    }
}
