/*
 * Generic data module for survey content rows. It issues content codes of the form "C" plus nine
 * digits and looks up a row by its content code.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Core;


namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMANKICERIKDM<gtDAL> :  WFDM<gtDAL> 
                                    where gtDAL : TBLCRMANKICERIKDAL
    {
        /// <summary>
        /// Returned by GetDisableDefaultTransactionScope; set it before saving to stop the base
        /// from wrapping its work in its default transaction scope.
        /// </summary>
        public bool DisableDefaultTransactionScope;

        /// <summary>
        /// Keeps the first character, right-pads the remainder with zeros to nine digits, adds one
        /// and left-pads the result back to nine digits. Example: "C000000041" gives "C000000042",
        /// and "C12" is read as 120000000 and gives "C120000001".
        /// </summary>
        private string getNextCode(string baseCode)
        {
            string LenC = baseCode.Substring(1, baseCode.Length - 1); 
            int n = Convert.ToInt32(LenC.PadRight(9, '0'));
            return baseCode.Substring(0, 1) + (n + 1).ToString().PadLeft(9, '0');
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override bool GetDisableDefaultTransactionScope()
        {
            return DisableDefaultTransactionScope;
        }

        /// <summary>
        /// Finds the highest code between C000000000 and C999999999 by string comparison and
        /// returns the one after it. When the table has no such code, C000000000 itself is issued
        /// first.
        /// </summary>
        public string GetNewContentCode()
        {
            string MinCode = "C".PadRight(10, '0');
            string MaxCode = "C".PadRight(10, '9');
            using (IRCDBCommand dbCommand = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbCommand.CommandText = "SELECT MAX(ICERIKKODU) FROM TBLCRMANKICERIK WHERE " +
                    "ICERIKKODU BETWEEN " + RCDBCoreLib.GetParam("MIN") + " AND " + RCDBCoreLib.GetParam("MAX");

                dbCommand.AddParameter("MIN", DbType.String, MinCode);
                dbCommand.AddParameter("MAX", DbType.String, MaxCode);

                string branchCode = dbCommand.ExecuteScalarByDBField().AsString;
                if (RCCoreLib.NotAssigned(branchCode))
                {
                    return MinCode;
                }

                return getNextCode(branchCode);
            }
        }

        public gtDAL GetContentInfo(string contentCode)
        {
            using (SelectQueryBuilder selQuery = this.GetNewSelectQueryBuilder(true))
            {
                // Matches on whatever column is mapped to the ContentCode property.
                selQuery.AddFilter(new SQLCondition(this.GetColumnByProp("ContentCode"), SQLOperator.Equal, contentCode));

                return this.FillBySelectQueryBuilder(selQuery);
            }
        }

        public string IncreaseContentCode(string BaseContentCode)
        {
            return getNextCode(BaseContentCode);
        }


    }
}
