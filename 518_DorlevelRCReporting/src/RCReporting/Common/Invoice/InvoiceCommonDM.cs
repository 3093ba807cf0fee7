/*
 * Shared filtering and sorting for invoice reports. ApplyFilter collects the optional bounds,
 * codes and fixed type conditions into one AND group and has FATANADM render them as a subquery of
 * FATIRS_NO values. It then appends a FATIRS_NO IN condition to the caller's command and copies
 * the subquery parameters across. ApplySort turns the form's SQL order into an ORDER BY fragment,
 * or returns an empty string.
 */
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Database;

namespace RCReporting.Common.Invoice
{
    public class InvoiceCommonDM : Dorlevel.RCReporting.Common.StandardReportDM
    {
        /// <summary>
        /// The command must already contain a WHERE clause and have FATANA in scope, because the
        /// appended text begins with AND and refers to FATANA.FATIRS_NO.
        /// </summary>
        public void ApplyFilter(IRCDBCommand command, IFDOfInvoiceReports id)
        {
            SQLAndGroup filters = new SQLAndGroup();

            // Bounds are inclusive and independent, so setting only one of them gives a one-sided
            // range.
            if (Dorlevel.Core.RCCoreLib.Assigned(id.DocumentNoLowerBound))
            {
                filters.Filters.Add(new SQLCondition("FATIRS_NO", SQLOperator.GreatOrEqual, id.DocumentNoLowerBound));
            }

            if (Dorlevel.Core.RCCoreLib.Assigned(id.DocumentNoUpperBound))
            {
                filters.Filters.Add(new SQLCondition("FATIRS_NO", SQLOperator.LessOrEqual, id.DocumentNoUpperBound));
            }



            if (Dorlevel.Core.RCCoreLib.Assigned(id.CurrentAccountCodeLowerBound))
            {
                filters.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.GreatOrEqual, id.CurrentAccountCodeLowerBound));
            }

            if (Dorlevel.Core.RCCoreLib.Assigned(id.CurrentAccountCodeUpperBound))
            {
                filters.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.LessOrEqual, id.CurrentAccountCodeUpperBound));
            }



            if (Dorlevel.Core.RCCoreLib.Assigned(id.DateLowerBound))
            {
                filters.Filters.Add(new SQLCondition("TARIH", SQLOperator.GreatOrEqual, id.DateLowerBound));
            }

            if (Dorlevel.Core.RCCoreLib.Assigned(id.DateUpperBound))
            {
                filters.Filters.Add(new SQLCondition("TARIH", SQLOperator.LessOrEqual, id.DateUpperBound));
            }

            //Özel Kod
            if (Dorlevel.Core.RCCoreLib.Assigned(id.SpecialCode1))
            {
                // GetMultipleOrSingleFilter builds a single condition or a multi-value condition
                // from the entered code.
                filters.Filters.Add(GetMultipleOrSingleFilter("KOD1", id.SpecialCode1));
            }

            //Özel Kod
            if (Dorlevel.Core.RCCoreLib.Assigned(id.SpecialCode2))
            {
                filters.Filters.Add(GetMultipleOrSingleFilter("KOD2", id.SpecialCode2));
            }

            //Müşteri Grubu
            if (Dorlevel.Core.RCCoreLib.Assigned(id.CustomerGroupCode))
            {
                filters.Filters.Add(GetMultipleOrSingleFilter("GRUP_KODU", id.CustomerGroupCode));
            }

            //Proje
            if (Dorlevel.Core.RCCoreLib.Assigned(id.ProjectCode))
            {
                filters.Filters.Add(GetMultipleOrSingleFilter("PROJE_KODU", id.ProjectCode));
            }


            // The value H adds no TIPI condition, so every type is included.
            if (id.Type != "H")
            {
                filters.Filters.Add(new SQLCondition("TIPI", SQLOperator.Equal, id.Type.ToString()));
            }

            // This condition is added unconditionally, so the group is never empty by the time the
            // count is checked.
            filters.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, Convert.ToChar(id.DocumentType)));

            // A filter defined on the report form is ANDed with the conditions above.
            if (Dorlevel.Core.RCCoreLib.Assigned(id.Report.FormSQLFilter))
            {
                filters.Filters.Add(id.Report.FormSQLFilter);
            }

            if (filters.Filters.Count > 0)
            {
                using (IRCDBCommand sq = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    using (Dorlevel.DM.Core.Invoice.FATANADM fatanaDM = new Dorlevel.DM.Core.Invoice.FATANADM())
                    {
                        // The subquery selects only FATIRS_NO, which lets it serve as the IN list.
                        fatanaDM.PrepareStringSQL(sq, new string[] { "FATIRS_NO" }, "FA", filters);

                        command.CommandText += " AND (FATANA.FATIRS_NO IN (" + sq.CommandText + "))";
                        foreach (IDbDataParameter item in sq.Parameters)
                        {
                            // Names already present on the command are skipped, so a repeated
                            // parameter is added only once; the name is passed without its first
                            // character.
                            if (!command.Parameters.Contains(item.ParameterName))
                            {
                                command.AddParameter(item.ParameterName.Substring(1, item.ParameterName.Length - 1), item.DbType, item.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The returned fragment has no ORDER BY keyword; callers add it themselves.
        /// </summary>
        public string ApplySort(IFDOfInvoiceReports id)
        {
            string result;
            if (Dorlevel.Core.RCCoreLib.Assigned(id.Report.FormSQLOrder))
            {
                using (Dorlevel.DM.Core.Invoice.FATANADM fatanaDM = new Dorlevel.DM.Core.Invoice.FATANADM())
                {
                    result = fatanaDM.PrepareStringSQL("FATANA", id.Report.FormSQLOrder);
                }

            }
            else
            {
                // An empty string signals that no form order is set.
                return string.Empty;
            }
            return result;
        }
    }
}
