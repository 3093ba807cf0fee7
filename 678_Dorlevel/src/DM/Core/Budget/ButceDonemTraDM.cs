/*
 * Data managers for budget term rows, each tied to its budget by BUTCE_ID. The base class deletes,
 * counts and loads a budget's terms by budget id. It also looks up term rows, names and ids by
 * budget code through a join with the budget master table, whose INCKEYNO is the budget key. Every
 * query binds its values as command parameters created through RCDBCoreLib.GetParam. The two
 * concrete managers apply the same operations to the editable and the plain term objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.Budget
{
    /// <summary>
    /// Base class for data manager of the budget period. This DM required editable result object
    /// and serializable result set.
    /// </summary>
    /// <typeparam name="gtDal"></typeparam>
    public abstract class ButceDonemTraBaseDM<gtDal> : Database.DAL.WFDM<gtDal>
        where gtDal : TblButceDonemTraDAL
    {
        /// <summary>
        /// Removes every term row whose BUTCE_ID equals the given budget id in one statement;
        /// DeleteBudgetTerms only forwards here.
        /// </summary>
        private void InternalDeleteTerms(int BudgetId)
        {
            using (IRCDBCommand Command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                Command.CommandText = "DELETE FROM TBLBUTCEDONEMTRA WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BCODE");
                Command.AddParameter("BCODE", DbType.Int32, BudgetId);
                Command.ExecuteNonQuery();
            }
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }

        public void DeleteBudgetTerms(int BudgetId)
        {
            InternalDeleteTerms(BudgetId);
        }

        /// <summary>
        /// True when at least one term row references the budget; the scalar count is read as a
        /// double and compared with zero.
        /// </summary>
        public bool BudgetHasTerms(int BudgetId)
        {
            using (IRCDBCommand Command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                Command.CommandText = "SELECT COUNT(*) FROM BUTCEDONEMTRA WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID");
                Command.AddParameter("BID", DbType.Int32, BudgetId);
                return Command.ExecuteScalarByDBField().AsDouble > 0;
            }
        }

        /// <summary>
        /// Retrieves the budget period record with given budget key.
        /// </summary>
        /// <param name="BudgetId">Budget record incremental key</param>
        /// <returns></returns>
        public gtDal GetBudgetTermsByBudgetId(int BudgetId)
        {
            // Filters on BUTCE_ID only, so all terms of the budget come back in one result object.
            using (SelectQueryBuilder QueryBuilder = GetNewSelectQueryBuilder(true))
            {
                QueryBuilder.AddFilter(new SQLCondition("BUTCE_ID", SQLOperator.Equal, BudgetId));

                return FillBySelectQueryBuilder(QueryBuilder);
            }
        }

        public gtDal GetBudgetTermsByBudgetCode(string budgetCode)
        {
            using (IRCDBCommand Cmd = (DBConnection.CreateCommand() as IRCDBCommand))
            {
                // The WHERE on MAS.BUTCE_KODU drops rows that have no matching master, so only
                // terms of the budget with that code are returned, and only the term columns are
                // selected.
                Cmd.CommandText = "SELECT TRA.* FROM TBLBUTCEDONEMTRA TRA" +
                    " LEFT OUTER JOIN TBLBUTCEMAS MAS ON (MAS.INCKEYNO = TRA.BUTCE_ID)" +
                    " WHERE MAS.BUTCE_KODU = " + Database.RCDBCoreLib.GetParam("BCODE");
                Cmd.AddParameter("BCODE", DbType.AnsiString, budgetCode);

                return fillByCommand(Cmd);
            }
        }

        public string[] GetTermNamesByBudgetCode(string BudgetCode, int[] termIDs)
        {
            StringBuilder sb = new StringBuilder("");
            using (IRCDBCommand Command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                List<string> TermNames = new List<string>();

                // When term ids are given, the names are limited to those term keys; otherwise all
                // term names of the budget are read.
                if (RCCoreLib.Assigned(termIDs))
                {
                    sb.Append("SELECT TRA.DONEM_ISMI FROM BUTCEDONEMTRA TRA LEFT OUTER JOIN BUTCEMAS MAS ON (TRA.BUTCE_ID = MAS.INCKEYNO) WHERE BUTCE_KODU = " +
                     RCDBCoreLib.GetParam("BCODE") + " AND TRA.INCKEYNO IN ");
                    sb.Append("(");

                    // Writes one parameter per id, named ID0, ID1 and so on, with commas only
                    // between them, so three ids give the ID0, ID1 and ID2 parameters in
                    // parentheses.
                    for (int i = 0; i < termIDs.Length; i++)
                    {
                        sb.Append(RCDBCoreLib.GetParam("ID" + i.ToString()));

                        if (i < termIDs.Length - 1)
                            sb.Append(",");
                    }

                    sb.Append(")");

                    // Values are bound under the same names and in the same order as the
                    // placeholders written above, so each index matches its value.
                    for (int i = 0; i < termIDs.Length; i++)
                    {
                        Command.AddParameter("ID" + i.ToString(), DbType.Int32, termIDs[i]);
                    }
                }
                else
                {
                    sb.Append("SELECT TRA.DONEM_ISMI FROM BUTCEDONEMTRA TRA LEFT OUTER JOIN BUTCEMAS MAS ON (TRA.BUTCE_ID = MAS.INCKEYNO) WHERE BUTCE_KODU = " +
                     RCDBCoreLib.GetParam("BCODE"));
                }

                Command.CommandText = sb.ToString();

                // BCODE is bound after the text is set; it appears in both forms of the query.
                Command.AddParameter("BCODE", DbType.AnsiString, BudgetCode);

                using (RCDBReader Reader = Command.ExecuteReader() as RCDBReader)
                {
                    while (Reader.Read())
                    {
                        TermNames.Add(Reader.GetDBField(0).AsString);
                    }

                    // When no name is read, RaiseErr is called with a could-not-find message for
                    // budget term names.
                    if (TermNames.Count == 0) RCCoreLib.RaiseErr(this, typeof(RCExceptionNoType), TextResource.CouldNotFound("Budget Term Names"));
                }

                return TermNames.ToArray();
            }
        }

        public int[] GetTermIds(string BudgetCode)
        {
            StringBuilder sb = new StringBuilder("");
            List<int> TermIDs = new List<int>();
            using (IRCDBCommand Command = DBConnection.CreateCommand() as IRCDBCommand)
            {

                // Reads each term key of the budget with the given code, in the order the reader
                // returns them.
                sb.Append("SELECT TRA.INCKEYNO FROM BUTCEDONEMTRA TRA LEFT OUTER JOIN BUTCEMAS MAS ON (TRA.BUTCE_ID = MAS.INCKEYNO) WHERE BUTCE_KODU = " +
                 RCDBCoreLib.GetParam("BCODE"));

                Command.CommandText = sb.ToString();

                Command.AddParameter("BCODE", DbType.AnsiString, BudgetCode);

                using (RCDBReader Reader = Command.ExecuteReader() as RCDBReader)
                {
                    while (Reader.Read())
                    {
                        TermIDs.Add(Reader.GetDBField(0).AsInt32);
                    }

                    // As with the names, reading no key calls RaiseErr with a could-not-find
                    // message, here reported against the closed base type.
                    if (TermIDs.Count == 0) RCCoreLib.RaiseErr(typeof(ButceDonemTraBaseDM<TblButceDonemTraDAL>), TextResource.CouldNotFound("Budget Terms INCKEYNO"));
                }

                return TermIDs.ToArray();
            }
        }


    }

    /// <summary>
    /// Data manager for editable clone object. This table is used when an error occured while saving
    /// original datas to original table.
    /// </summary>
    public class TblButceDonemTraDM : ButceDonemTraBaseDM<TblButceDonemTraDAL>
    {
    }

    /// <summary>
    /// Data manager for clone object. Data manager for original object
    /// </summary>
    public class ButceDonemTraDM : ButceDonemTraBaseDM<ButceDonemTraDAL>
    {
    }
}
