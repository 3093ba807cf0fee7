/*
 * Reads and deletes BILESENDONEMDEGERTRA rows linked through BILESEN_ID to BUTCEBILESENMAS. Each
 * read keeps only rows whose master row has BILESEN_TIPI = 3 and narrows them by budget, by
 * component ids, by term ids (DONEM_ID) or by a mix of these. GetBudgetReportValues(int, int[],
 * int[]) chooses the query based on which id arrays are assigned. Id arrays become IN lists of
 * numbered placeholders, and their names must match the parameters added afterwards, index for
 * index.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Budget
{
    public abstract partial class BilesenDonemDegerTraBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblBilesenDonemDegerTraDAL
    {

        /// <summary>
        /// Removes every value row whose component belongs to the budget, finding the components
        /// with a subquery on BUTCEBILESENMAS; the statement runs at once on the DM's connection.
        /// </summary>
        public void DeleteValuesByBudgetId(int BudgetId)
        {
            using (IRCDBCommand C = DBConnection.CreateCommand() as IRCDBCommand)
            {
                C.CommandText = "DELETE FROM BILESENDONEMDEGERTRA WHERE BILESEN_ID IN "
                + "( SELECT INCKEYNO FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + ")";
                C.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                C.ExecuteNonQuery();
            }

        }

        public void InsertReportValues(gtDAL ValueDAL)
        {
            Insert(ValueDAL);
        }

        public gtDAL GetBudgetReportValues(int BudgetId)
        {
            using (IRCDBCommand C = DBConnection.CreateCommand() as IRCDBCommand)
            {
                C.CommandText = "SELECT TRA.* FROM BILESENDONEMDEGERTRA TRA"
                            + " JOIN BUTCEBILESENMAS MAS ON ( MAS.INCKEYNO = TRA.BILESEN_ID )"
                            + " WHERE MAS.BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + " AND MAS.BILESEN_TIPI = 3";
                C.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                return fillByCommand(C);
            }
        }

        /// <summary>
        /// Returns one placeholder per id, numbered from ParamInd: three ids starting from 0 give
        /// the "prm" placeholder with 0, 1 and 2 appended, joined by commas. Only the number of ids
        /// matters here; their values are bound later.
        /// </summary>
        private string GetTermSql(int[] TermIds, int ParamInd)
        {
            List<string> list = new List<string>();
            foreach (int x in TermIds)
            {
                list.Add(RCDBCoreLib.GetParam("prm") + ParamInd.ToString());
                ParamInd++;
            }
            return string.Join(",", list.ToArray());

        }

        /// <summary>
        /// Builds the placeholder list the same way as GetTermSql.
        /// </summary>
        private string GetComponentSql(int[] CompIds, int ParamInd)
        {
            List<string> list = new List<string>();
            foreach (int x in CompIds)
            {
                list.Add(RCDBCoreLib.GetParam("prm") + ParamInd.ToString());
                ParamInd++;
            }
            return string.Join(",", list.ToArray());

        }


        public gtDAL GetBudgetReportValuesByComponents(int BudgetId, int[] ComponentIds)
        {
            int Ind = 0;
            using (IRCDBCommand C = DBConnection.CreateCommand() as IRCDBCommand)
            {
                C.CommandText = "SELECT TRA.* FROM BILESENDONEMDEGERTRA TRA"
                + " JOIN BUTCEBILESENMAS MAS ON ( TRA.BILESEN_ID = MAS.INCKEYNO )"
                + " WHERE TRA.BILESEN_ID IN ("+GetComponentSql(ComponentIds, 0)+") AND MAS.BILESEN_TIPI = 3";

                // Ind starts at 0 like the placeholder list above, so prm0 binds the first id,
                // prm1 the second, and so on.
                foreach (int Id in ComponentIds)
                {
                    C.AddParameter("prm"+Ind.ToString(), System.Data.DbType.Int32, Id);
                    Ind++;
                }

                return fillByCommand(C);
            }
        }

        public gtDAL GetBudgetReportValuesByTerms(int BudgetId, int[] TermIds)
        {
            int Ind = 0;
            using (IRCDBCommand C = DBConnection.CreateCommand() as IRCDBCommand)
            {
                C.CommandText = "SELECT TRA.* FROM BILESENDONEMDEGERTRA TRA"
                            + " JOIN BUTCEBILESENMAS MAS ON ( MAS.INCKEYNO = TRA.BILESEN_ID )"
                            + " WHERE MAS.BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + " AND MAS.BILESEN_TIPI = 3 AND TRA.DONEM_ID IN ("+GetTermSql(TermIds, 0)+")";
                C.AddParameter("BID", System.Data.DbType.Int32, BudgetId);


                // Term ids bind as prm0 onward in array order, matching GetTermSql's numbering
                // from 0.
                foreach (int Id in TermIds)
                {
                    C.AddParameter("prm" + Ind.ToString(), System.Data.DbType.Int32, Id);
                    Ind++;
                }

                return fillByCommand(C);
            }
        }

        public gtDAL GetBudgetReportValuesByTerms(int[] ComponentIds, int[] TermIds)
        {

            string ComSql = GetComponentSql(ComponentIds, 0);
            // Term placeholders start at ComponentIds.Length so that the two lists never reuse a
            // name: components [5, 8] and terms [1] give prm0 = 5, prm1 = 8 and prm2 = 1.
            string TermSql = GetComponentSql(TermIds, ComponentIds.Length);



            using (IRCDBCommand C = DBConnection.CreateCommand() as IRCDBCommand)
            {
                C.CommandText = "SELECT TRA.* FROM BILESENDONEMDEGERTRA TRA"
                + " JOIN BUTCEBILESENMAS MAS ON ( TRA.BILESEN_ID = MAS.INCKEYNO )"
                + " WHERE TRA.BILESEN_ID IN (" + ComSql + ") AND MAS.BILESEN_TIPI = 3 AND TRA.DONEM_ID IN (" + TermSql + ")";
                int Ind = 0;
                foreach (int Id in ComponentIds)
                {
                    C.AddParameter("prm" + Ind.ToString(), System.Data.DbType.Int32, Id);
                    Ind++;
                }

                // Ind is not reset here, so term ids continue the numbering after the component
                // ids, as TermSql expects.
                foreach (int Id in TermIds)
                {
                    C.AddParameter("prm" + Ind.ToString(), System.Data.DbType.Int32, Id);
                    Ind++;
                }
                return fillByCommand(C);
            }
        }

        public gtDAL GetBudgetReportValues(int BudgetId, int[] ComponentIds, int[] TermIds)
        {
            // Neither array assigned reads the whole budget. Only terms assigned uses budget and
            // terms. Only components assigned uses the component query. Both assigned uses the
            // component-and-term overload, which takes no budget id.
            if (RCCoreLib.NotAssigned(ComponentIds) && RCCoreLib.NotAssigned(TermIds))
                return GetBudgetReportValues(BudgetId);
            else if (RCCoreLib.NotAssigned(ComponentIds) && RCCoreLib.Assigned(TermIds))
                return GetBudgetReportValuesByTerms(BudgetId, TermIds);
            else if (RCCoreLib.Assigned(ComponentIds) && RCCoreLib.NotAssigned(TermIds))
                return GetBudgetReportValuesByComponents(BudgetId, ComponentIds);
            else
                return GetBudgetReportValuesByTerms(ComponentIds, TermIds);
        }



        public gtDAL GetRevisedBudgetValues(int RevisedBudgetId, int[] TermIds)
        {
            // With term ids, the revised budget's values are limited to those terms; without them,
            // all of its BILESEN_TIPI 3 values are returned.
            if (RCCoreLib.Assigned(TermIds))
                return GetBudgetReportValuesByTerms(RevisedBudgetId, TermIds);
            else
                return GetBudgetReportValues(RevisedBudgetId);

        }
        

    }

    /// <summary>
    /// Binds the base DM to BilesenDonemDegerTraDAL and adds no members.
    /// </summary>
    public class BilesenDonemDegerTraDM : BilesenDonemDegerTraBaseDM<BilesenDonemDegerTraDAL>
    {
      

    }
}
