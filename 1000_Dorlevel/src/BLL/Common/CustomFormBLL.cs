/*
 * Fills custom-form templates with values from the first row of a data table and from expressions
 * set up on the form, either for a printable HTML page or for an outgoing mail.
 * DoCompileOperations builds a new VBExpressionCompiler, registers each column value of row 0 plus
 * the mail or print expressions, and compiles. GetReplacedClause then swaps each {$name} token in
 * a string for the compiler's value under that name. The compiler is one static field that every
 * compile replaces, so replacement always reads whatever the latest DoCompileOperations built, and
 * a compile must come before any replacement.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Customization.Compiler;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.DAL.EMail;
using Dorlevel.Proxy.NTF;
using Dorlevel.Renderer;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;


namespace Dorlevel.BLL.Common
{
    public class CustomFormBLL : NECO.DRAVEVIA
    {
        private enum CompileOperationType
        {
            Mail,
            Print
        }

        /// <summary>
        /// Prefix put before each column name when it is registered as a compiler object, so a
        /// column AMOUNT becomes the object CF_AMOUNT.
        /// </summary>
        private static readonly string CUSTOM_NAME = "CF_";
        /// <summary>
        /// Matches a token that opens with "{$", closes with "}" and holds no '{', '$' or '}' in
        /// between, e.g. "{$AMOUNT}" inside "Total: {$AMOUNT}".
        /// </summary>
        private static readonly Regex regex = new Regex("{\\$[^{$}]*}");
        static VBExpressionCompiler compiler;

        /// <summary>
        /// Compiles with the print expressions first, so the tokens in the print view's HTML
        /// template can be resolved for the current logon.
        /// </summary>
        public static string GetPrinterFriendlyPage(DataTable dt, CustomForm cf)
        {
            DoCompileOperations(dt, cf, CompileOperationType.Print);

            return GetReplacedClause( HtmlTemplateRenderer.GetHtmlTemplate(LogonDetail.currentLogonDetail, cf.PrintView.TemplateFileName) );
        }

        /// <summary>
        /// Values come from the DAL's internal table, so its first row drives every token; the mail
        /// is only built when To or Cc is assigned and the From address is assigned, all after
        /// token replacement.
        /// </summary>
        public static void SendMail(CustomFormDAL dal, CustomForm cf)
        {
            DoCompileOperations(dal.GetInternalDataTable(), cf, CompileOperationType.Mail);

            string fromAddress = GetReplacedClause(cf.MailView.From.Address);
            string fromDisplay = GetReplacedClause(cf.MailView.From.DisplayName);
            string tos = GetReplacedClause(cf.MailView.To);
            string ccs = GetReplacedClause(cf.MailView.Cc);
            string subject = GetReplacedClause(cf.MailView.Subject);
            string body = GetReplacedClause( HtmlTemplateRenderer.GetHtmlTemplate(LogonDetail.currentLogonDetail, cf.MailView.BodyFileName));

            if (RCCoreLib.Assigned(tos) || RCCoreLib.Assigned(ccs))
            {
                if (RCCoreLib.Assigned(fromAddress))
                {
                    using (var factory = Proxy.NTF.RCNTFServiceFactory.NewFactory())
                    {
                        RCMailMessage mail = new RCMailMessage();
                        // Added rows and modified rows get different subject prefixes; any other
                        // row state adds none, and the replaced subject is appended either way.
                        switch (dal.RowState)
                        {
                            case DataRowState.Added:
                                mail.Subject = "(Yeni Kayıt) ";
                                break;
                            case DataRowState.Modified:
                                mail.Subject = "(Kayıt Güncelleme) ";
                                break;
                        }

                        mail.Subject += subject;
                        mail.From = new RCMailAddress(fromAddress, fromDisplay);
                        mail.To.AddRange((tos.Split(';')).Select<string, RCMailAddress>( p=> 
                        {
                            return new RCMailAddress(p.Trim(), String.Empty);
                        }).ToList<RCMailAddress>());

                        mail.CC.AddRange((ccs.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)).Select<string, RCMailAddress>(p =>
                        {
                            return new RCMailAddress(p.Trim(), String.Empty);
                        }).ToList<RCMailAddress>());

                        mail.Body = body;
                        // The body is flagged as HTML only when the rendered template text is
                        // assigned.
                        mail.IsHTML = RCCoreLib.Assigned(body);

                        factory.Channel.SendEmailByAsync(LogonDetail.currentLogonDetail, mail);
                    }
                }
            }
        }

        /// <summary>
        /// Reads dt.Rows[0] for every column, so dt needs at least one row or indexing throws; each
        /// column becomes both an object and an expression named by the column.
        /// </summary>
        private static void DoCompileOperations(DataTable dt, CustomForm cf, CompileOperationType type)
        {
            compiler = new VBExpressionCompiler();

            CustomFormHelper cfHelper = new CustomFormHelper();

            compiler.AddReferenceList(typeof(CustomFormHelper));
            compiler.AddObject("CustomFormHelper", cfHelper);

            foreach (DataColumn dc in dt.Columns)
            {
                compiler.AddObject(CUSTOM_NAME + dc.ColumnName, dt.Rows[0][dc.ColumnName]);

                compiler.AddExpression(dc.ColumnName, String.Empty, CUSTOM_NAME + dc.ColumnName);
            }

            // Form expressions go in after the column ones, and then everything is compiled as one
            // assembly.
            AddCustomExpressions(cf, type);

            compiler.CompileAssembly();
        }

        /// <summary>
        /// Adds each expression of the view matching the operation type, by its ID and statement;
        /// when ValidArray rejects the array, nothing is added.
        /// </summary>
        private static void AddCustomExpressions(CustomForm cf, CompileOperationType type)
        {
            switch (type)
            {
                case CompileOperationType.Mail:
                    if (RCCoreLib.ValidArray(cf.MailView.MailExpressions))
                    {
                        foreach (MailExpression me in cf.MailView.MailExpressions)
                        {
                            compiler.AddExpression(me.ID, me.Statement);
                        }
                    }
                    break;

                case CompileOperationType.Print:
                    if (RCCoreLib.ValidArray(cf.PrintView.PrintExpressions))
                    {
                        foreach (PrintExpression pe in cf.PrintView.PrintExpressions)
                        {
                            compiler.AddExpression(pe.ID, pe.Statement);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds an assignment line, e.g. key "A" and value "5" give "CF_A = 5 " followed by a
        /// newline.
        /// </summary>
        private static string GetCustomFieldExpression(string key, string value)
        {
            return CUSTOM_NAME + key + " = " + value + " " + Environment.NewLine;
        }

        /// <summary>
        /// Wraps a name as a token, e.g. "AMOUNT" becomes "{$AMOUNT}".
        /// </summary>
        private static string GetDollarString(string str)
        {
            return "{$" + str + "}";
        }

        /// <summary>
        /// Drops the last character and then the first two, e.g. "{$AMOUNT}" becomes "AMOUNT"; a
        /// regex match is at least "{$}", which yields "".
        /// </summary>
        private static string GetUndollaredString(string str)
        {
            return str.Remove(str.Length - 1).Remove(0, 2);
        }

        /// <summary>
        /// Unassigned clauses become String.Empty. A repeated token such as "{$A} and {$A}" is
        /// fully replaced on its first match, because string.Replace changes all occurrences, and
        /// the later matches then find nothing left to change.
        /// </summary>
        private static string GetReplacedClause(string clause)
        {
            if (RCCoreLib.NotAssigned(clause))
                return String.Empty;

            if (regex.IsMatch(clause))
            {
                string replaced = clause;

                MatchCollection mc = regex.Matches(replaced);
                foreach (Match m in mc)
                {
                    replaced = replaced.Replace(m.Value, compiler[GetUndollaredString(m.Value)].ToString());
                }

                clause = replaced;
            }

            return clause;
        }
    }
}
