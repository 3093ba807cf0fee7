/*
 * Shared helpers that narrow and sort queries for check and promissory note reports. ApplyFilter
 * collects each assigned filter value into one AND group, has BCekDM or MCekDM turn that group
 * into a subquery selecting SC_NO, and appends it to the caller's command as an IN condition
 * together with its parameters. ApplySort has the same DM classes turn the form's stored order
 * into text for BCEK or MCEK. Both choose the DM by module and leave things unchanged for any
 * other module.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;

using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;

using Dorlevel.DM.Core.CheckPromissoryNotes;

namespace RCReporting.Common.CheckPromissoryNotes.Check
{
    /// <summary>
    /// TÃžm Ã§ek/senet modÃžllerindeki raporlar tarafÄąndan kullanÄąlan DM
    /// </summary>
    public class CheckCommonDM : Dorlevel.RCReporting.Common.StandardReportDM
    {
        /// <summary>
        /// Rapor idlerini sorguya ekler
        /// </summary>
        /// <param name="command">komut</param>
        /// <param name="id">filtre bilgisi</param>
        public void ApplyFilter(IRCDBCommand command, CPNFilterInputData id, CPNTypes module)
        {
            // All conditions are ANDed; if none is added, the caller's command is left exactly as
            // it was.
            SQLAndGroup insideFilters = new SQLAndGroup();
            //Ãek No (alt) (EÄer verilmiÅse)
            if (RCCoreLib.Assigned(id.CPNNumberLowerBound))
            {
                // Number and due date bounds are inclusive and are independent, so either end can
                // be given alone.
                insideFilters.Filters.Add(new SQLCondition("SC_NO", SQLOperator.GreatOrEqual, id.CPNNumberLowerBound));
            }
            //Ãek No (Ãžst) (EÄer verilmiÅse)
            if (RCCoreLib.Assigned(id.CPNNumberUpperBound))
            {
                insideFilters.Filters.Add(new SQLCondition("SC_NO", SQLOperator.LessOrEqual, id.CPNNumberUpperBound));
            }
            //Vade (alt) (EÄer verilmiÅse)
            if (RCCoreLib.Assigned(id.DueDateLowerBound))
            {
                insideFilters.Filters.Add(new SQLCondition("VADETRH", SQLOperator.GreatOrEqual, id.DueDateLowerBound));
            }
            //Vade (Ãžst) (EÄer verilmiÅse)
            if (RCCoreLib.Assigned(id.DueDateUpperBound))
            {
                insideFilters.Filters.Add(new SQLCondition("VADETRH", SQLOperator.LessOrEqual, id.DueDateUpperBound));
            }
            //Durum (EÄer verilmiÅse, tÃžm Ã§ek/senetler haricinde)
            if (RCCoreLib.Assigned(id.State) && id.State != CheckState.All)
            {
                // The state is stored in its database form via DBCheckState, and no state
                // condition is added for CheckState.All.
                insideFilters.Filters.Add(new SQLCondition("SC_SONDUR", SQLOperator.Equal, 
                    new DBCheckState(id.State).ObjectValue));
            }

            // Raporlama Kodu (EÄer verilmiÅsse)
            if (RCCoreLib.Assigned(id.ReportCode))
            {
                insideFilters.Filters.Add(new SQLCondition("RAPOR_KODU", SQLOperator.Equal, id.ReportCode));
            }
            if (RCCoreLib.Assigned(id.IncludeBranches) && !id.IncludeBranches)
            {
                // Applies only when IncludeBranches is assigned and false; Convert.ToInt16 throws
                // if the logon's segment value is not a number in Int16 range.
                insideFilters.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.Equal, Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)));
            }

            // Proje Kodu (EÄer verilmiÅsse)
            if (RCCoreLib.Assigned(id.ProjectCode))
            {
                insideFilters.Filters.Add(this.GetMultipleOrSingleFilter("PROJE_KODU", id.ProjectCode));
            }

            //AlanlarÄąn altÄąnda ayarlanmÄąÅ filtreleri ekle
            if (RCCoreLib.Assigned(id.Report.FormSQLFilter))
            {
                // The form's own filter becomes one more member of the same AND group.
                insideFilters.Filters.Add(id.Report.FormSQLFilter);
            }

            // filtre varsa group oluÅtur ve command'a ekle
            if (insideFilters.Filters.Count > 0)
            {
                // Used only to produce the subquery text and its parameters, which are copied into
                // the caller's command before it is disposed.
                using (IRCDBCommand subCommand = this.DBConnection.CreateCommand() as IRCDBCommand)
                {
                    if (module == CPNTypes.CompanyCheck)
                    {
                        using (BCekDM bCekDM = new BCekDM())
                        {
                            bCekDM.PrepareStringSQL(subCommand, new string[] { "SC_NO" },
                                "BC", insideFilters);

                            // Starts with AND, so the caller's command text must already have a
                            // WHERE clause and expose the BCEK table.
                            command.CommandText += " AND (BCEK.SC_NO IN (" + subCommand.CommandText + "))";
                            foreach (IDbDataParameter paramItem in subCommand.Parameters)
                            {
                                // A name the command already holds is skipped, so the existing
                                // value wins on duplicates.
                                if (!command.Parameters.Contains(paramItem.ParameterName))
                                {
                                    // The first character of the name is dropped before
                                    // AddParameter, so a name such as "@X" is passed as "X".
                                    command.AddParameter(paramItem.ParameterName.Substring(1,
                                        paramItem.ParameterName.Length - 1), paramItem.DbType, paramItem.Value);
                                }
                            }
                        }
                    }
                    else if(module == CPNTypes.CustomerCheck)
                    {
                        
                        using (MCekDM mCekDM = new MCekDM())
                        {
                            mCekDM.PrepareStringSQL(subCommand, new string[] { "SC_NO" }, "MC", insideFilters);

                            // Same pattern as the company branch, with the MC alias and the MCEK
                            // table.
                            command.CommandText += " AND (MCEK.SC_NO IN (" + subCommand.CommandText + "))";
                            foreach (IDbDataParameter paramItem in subCommand.Parameters)
                            {
                                if (!command.Parameters.Contains(paramItem.ParameterName))
                                {
                                    command.AddParameter(paramItem.ParameterName.Substring(1, paramItem.ParameterName.Length - 1), 
                                        paramItem.DbType, paramItem.Value);
                                }
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// raporlama formu sorgusuna sÄąralama eklenmiÅ ise onu da rapora ekler
        /// </summary>
        /// <param name="id">filtre bilgisi</param>
        /// <returns>sort eklenmiÅ metni dÃķndÃžrÃžr</returns>
        public string ApplySort(CPNFilterInputData id, CPNTypes module)
        {
            // Returns an empty string when the form has no stored order, so callers can append the
            // result without checking.
            if (RCCoreLib.Assigned(id.Report.FormSQLOrder))
            {
                if (module == CPNTypes.CompanyCheck)
                {
                    using (BCekDM bCekDM = new BCekDM())
                    {
                        // Returning inside using still disposes the DM.
                        return bCekDM.PrepareStringSQL("BCEK", id.Report.FormSQLOrder);
                    }
                }
                else if (module == CPNTypes.CustomerCheck)
                {
                    using (MCekDM mCekDM = new MCekDM())
                    {
                        return mCekDM.PrepareStringSQL("MCEK", id.Report.FormSQLOrder);
                    }
                }
                else
                {
                    // Any module other than company or customer checks gets no ordering.
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
