using System;
using System.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.RCCommand;
using Dorlevel.DM.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;

namespace RCReporting.Common.CheckPromissoryNotes.PromissoryNotes
{
    public class PNotesCommonDM : Dorlevel.RCReporting.Common.StandardReportDM
    {

        /// <summary>
        /// Raporlama kriterlerine göre ilgili sorguya uyarlamak için eklenen filtre ekler.
        /// </summary>
        /// <param name="command">Ana sorgu.</param>
        /// <param name="id">Filtre bilgilerini içeren DAL sınıfı.</param>
        /// <param name="module">Çek-Senet modülü.</param>
        /// <example>Ek filtre oluşturulacak ana sorgu aşağıdaki gibi olsun:
        /// <c>SELECT * FROM TEST_TAB</c>
        ///<para>Id'den gelen <c>SC_NO</c> 1 ve <c>VADETRH</c> 2011-06-01 olsun</para>
        ///<para>Modülü <c>PromissoryNote</c> olsun</para>
        ///<para>Bu method çağrıldığında, önce bir command oluşturup, <c>PrepareStringSQL</c> ile tüm filtreler bu commandda birleştirilir.</para>
        ///<para>Modüle göre en sonra, sorguya şu biçimde filtreler eklenir: <c>(BSEN.SC_NO IN (...))</c> veya <c>(MSEN.SC_NO IN (...))</c></para>
        ///</example>
        public void ApplyFilter(IRCDBCommand command, CPNFilterInputData id, CPNTypes module)
        {
            Dorlevel.Database.SQLQuery.SQLAndGroup and = new Dorlevel.Database.SQLQuery.SQLAndGroup();
            
            // Bounds are inclusive and each is optional, e.g. lower 1 and upper 5 give SC_NO >= 1
            // AND SC_NO <= 5, and lower 1 alone leaves the top open.
            if (RCCoreLib.Assigned(id.CPNNumberLowerBound))
            {
                and.Filters.Add(new SQLCondition("SC_NO", SQLOperator.GreatOrEqual, id.CPNNumberLowerBound));
            }
            if (RCCoreLib.Assigned(id.CPNNumberUpperBound))
            {
                and.Filters.Add(new SQLCondition("SC_NO", SQLOperator.LessOrEqual, id.CPNNumberUpperBound));
            }
            if (RCCoreLib.Assigned(id.DueDateLowerBound))
            {
                and.Filters.Add(new SQLCondition("VADETRH", SQLOperator.GreatOrEqual, id.DueDateLowerBound));
            }
            if (RCCoreLib.Assigned(id.DueDateUpperBound))
            {
                and.Filters.Add(new SQLCondition("VADETRH", SQLOperator.LessOrEqual, id.DueDateUpperBound));
            }
            // CheckState.All means no state filter; any other state is converted through
            // DBCheckState before it is compared.
            if (RCCoreLib.Assigned(id.State) && (id.State != CheckState.All))
            {
                and.Filters.Add(new SQLCondition("SC_SONDUR", SQLOperator.Equal, new DBCheckState(id.State).ObjectValue));
            }
            if (RCCoreLib.Assigned(id.ReportCode))
            {
                and.Filters.Add(new SQLCondition("RAPOR_KODU", SQLOperator.Equal, id.ReportCode));
            }

            // Branch is restricted only when IncludeBranches is set and false. Convert.ToInt16
            // throws if PackageSegmentValue is not a number within Int16 range.
            if (RCCoreLib.Assigned(id.IncludeBranches) && !id.IncludeBranches)
            {
                and.Filters.Add(new SQLCondition(
                    "SUBE_KODU",
                    SQLOperator.Equal,
                    Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue)));
            }
            if (RCCoreLib.Assigned(id.ProjectCode))
            {
                // The project code goes through GetMultipleOrSingleFilter rather than a plain
                // equality.
                and.Filters.Add(GetMultipleOrSingleFilter("PROJE_KODU", id.ProjectCode));
            }
            
            // The form filter is combined with AND, like all the other conditions.
            if (RCCoreLib.Assigned(id.Report.FormSQLFilter))
            {
                and.Filters.Add(id.Report.FormSQLFilter);
            }
            
            // With no filters the main command is left unchanged.
            if (and.Filters.Count > 0)
            {
                using (IRCDBCommand subCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    #region switch

                    // Only these two modules add a filter; any other module leaves the main
                    // command unchanged.
                    switch (module)  // fark sadece isimlerde...! tablolar aynı yapıda
                    {
                        case CPNTypes.CompanyPromisoryNotes:
                            using (BSenDM bsen = new BSenDM())
                            {
                                bsen.PrepareStringSQL(subCommand, new String[] { "SC_NO" }, "BS", and);
                                // The subquery is joined with " AND ", so the main command text
                                // must already end inside a WHERE clause.
                                command.CommandText = command.CommandText + " AND " +
                                    "(BSEN.SC_NO IN (" + subCommand.CommandText + "))";
                                foreach (System.Data.IDbDataParameter p in subCommand.Parameters)
                                {
                                    // Only parameters whose full name is not already on the main
                                    // command are copied, so on a name clash the main command
                                    // keeps its own value. AddParameter is given the name without
                                    // its first character.
                                    if (!command.Parameters.Contains(p.ParameterName))
                                        command.AddParameter(p.ParameterName.Substring(1, p.ParameterName.Length - 1), p.DbType, p.Value);
                                }
                            }
                            break;
                        case CPNTypes.CustomerPromisoryNotes:
                            using (MSenDM msen = new MSenDM())
                            {
                                msen.PrepareStringSQL(subCommand, new String[] { "SC_NO" }, "MS", and);
                                command.CommandText = command.CommandText + " AND " +
                                    "(MSEN.SC_NO IN (" + subCommand.CommandText + "))";
                                foreach (System.Data.IDbDataParameter p in subCommand.Parameters)
                                {
                                    if (!command.Parameters.Contains(p.ParameterName))
                                        command.AddParameter(p.ParameterName.Substring(1, p.ParameterName.Length - 1), p.DbType, p.Value);
                                }
                            }
                            break;
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Eğer id içerisinde sorgu sıralama kriteri varsa <c>SQLSelectCommand</c>'a aktarılan sıralama kriteri ile bu metottan
        /// dönülen string sıralama kriterini değiştirir.
        /// </summary>
        /// <param name="id">Girilen form parametrelerini içerin <c>DAL</c> sınıfı.</param>
        /// <param name="module">Çek-Senet modülü</param>
        /// <returns>Eğer <c>id</c> içerisinde sorgu sıralama kriteri varsa bu sıralama kriterini döner, yoksa boş bir <b>string</b> döner.</returns>
        public String ApplySort(CPNFilterInputData id, CPNTypes module)
        {
            // Returns an empty string when the report has no form order or the module is not
            // covered.
            if (RCCoreLib.Assigned(id.Report.FormSQLOrder))
            {
                switch (module)
                {
                    case CPNTypes.CompanyPromisoryNotes:
                        using (BCekDM c = new BCekDM())
                        {
                            // The alias given here must match the alias used in the main query.
                            return c.PrepareStringSQL("BSEN", id.Report.FormSQLOrder);
                        }
                    case CPNTypes.CustomerPromisoryNotes:
                        using (MCekDM c = new MCekDM())
                        {
                            return c.PrepareStringSQL("MSEN", id.Report.FormSQLOrder);
                        }

                    default:
                        return String.Empty;
                }
            }
            return String.Empty;
        }
    }
}
