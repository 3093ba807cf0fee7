/*
 * Read-only lookups of budget components, with concrete DMs for ButceBilesenContextDAL and
 * UIButceBilesenContextDAL. Top-level components come from the database function
 * NSF_ANABILESENGETIR, filtered by budget and user role. The budget can be given as an id or as a
 * code resolved through ButceMasDM. Full component info comes from a BUTCE_ID filter.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.Budget
{
    public abstract class ButceBilesenContextBaseDM<gtDAL> : NECODMReadOnly<gtDAL>
        where gtDAL : ButceBilesenContextDAL
    {
        public gtDAL GetVisibleTopComponentsByBudgetId(int BudgetId, BudgetUserRole UserRole)
        {
            gtDAL DAL;
            using (IRCDBCommand IRC = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The function is selected from as a row source, with the budget id and role bound
                // as parameters, and rows are ordered by UST_BILESEN_ID.
                IRC.CommandText = "SELECT * FROM " + RCDBCoreLib.GetDBFunctionCall("NSF_ANABILESENGETIR(" + RCDBCoreLib.GetParam("BID") + "," + RCDBCoreLib.GetParam("CROLE") + ")") + " ORDER BY UST_BILESEN_ID";
                IRC.AddParameter("BID", DbType.Int32, BudgetId);
                // The role enum is sent as a byte; Convert.ToByte throws OverflowException for an
                // underlying value above 255.
                IRC.AddParameter("CROLE", DbType.Byte, Convert.ToByte(UserRole));
                DAL = fillByCommand(IRC);
            }
            return DAL;
        }

        public gtDAL GetVisibleTopComponentsByBudgetCode(string BudgetCode,BudgetUserRole UserRole)
        {
            int Id=0;
            using (ButceMasDM DMMas=new ButceMasDM())
            {
                // The code is resolved to an id in a separate DM, which is disposed before the
                // component query runs.
                Id = DMMas.GetBudgetIdByBudgetCode(BudgetCode);
            }
            return GetVisibleTopComponentsByBudgetId(Id, UserRole);
        }

        /// <summary>
        /// Every component row of the budget.
        /// </summary>
        public gtDAL GetComponentInfoByBudgetId(int BudgetId)
        {
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder QBuilder = GetNewSelectQueryBuilder(false))
            {
                QBuilder.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("BUTCE_ID", Dorlevel.Database.SQLQuery.SQLOperator.Equal, BudgetId));
                return FillBySelectQueryBuilder(QBuilder);
            }
        }
    }

    public class ButceBilesenContextDM : ButceBilesenContextBaseDM<ButceBilesenContextDAL>
    {
       
    }

    public class UIButceBilesenContextDM : ButceBilesenContextBaseDM<UIButceBilesenContextDAL>
    {
        
    }
}
