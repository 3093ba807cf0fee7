/*
 * Checks whether any row in the DAL's table has a HESAP_KODU starting with a given code and also
 * has AGM='M' and CALIS_BAG='F'. CheckCodeIdValue hands the code to controlAccountInfDiffCode,
 * which runs one COUNT(*) query and reports true when the count is above zero.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database;

using System.Data;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for MuPlanInfDiffValidationDM
    /// </summary>
    public class MuPlanInfDiffValidationDM : TblMuPlanDM<MuPlanDAL>, ICodeIdOperation
    {
        #region Methods

        bool controlAccountInfDiffCode(string codeValue)
        {
            // An empty code returns false without opening a command.
            if (!(string.Equals(codeValue, string.Empty)))
            {
                using (IRCDBCommand rcDBCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {

                    string strSqlCommand = "SELECT COUNT(*) FROM " + DALMetaData.TableName;
                    strSqlCommand += " WHERE HESAP_KODU LIKE " + RCDBCoreLib.GetParam("CODE") + " AND AGM='M' AND CALIS_BAG='F'";

                    // The appended % makes LIKE a prefix match, so the code 120 also counts rows
                    // coded 12001.
                    rcDBCommand.AddParameter("CODE", DbType.AnsiString, codeValue + "%");
                    rcDBCommand.CommandText = strSqlCommand;
                    return rcDBCommand.ExecuteScalarByDBField().AsInt32 > 0;
                }
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region ICodeIdOperation Members

        public override bool CheckCodeIdValue(string codeValue)
        {
            return controlAccountInfDiffCode(codeValue);
        }

        #endregion
    }
}
