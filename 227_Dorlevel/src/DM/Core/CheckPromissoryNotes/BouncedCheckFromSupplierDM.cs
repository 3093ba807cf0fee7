/*
 * Extends MCekDM with one lookup that tests a check number against this DAL's own table, using
 * fixed SC_YERI and SC_SONDUR values.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.RCCommand;
using System.Data;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class BouncedCheckFromSupplierDM : MCekDM
    {
        public bool AvailableForBounceorReverse(string checkNo)
        {

            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {

                // The table name is formatted into the SQL text, but every value is bound as a
                // named parameter, so checkNo is never spliced into the string. A row matches only
                // when SC_YERI is 'C', SC_SONDUR is 'B' or 'P', and SC_NO equals checkNo.
                dbCommand.CommandText = string.Format("SELECT * FROM {0} WHERE SC_YERI={1} AND (SC_SONDUR={2} OR SC_SONDUR={3}) AND SC_NO={4}",
                                                                     DALMetaData.TableName,
                                                                     RCDBCoreLib.GetParam("YERI"),
                                                                     RCDBCoreLib.GetParam("SONDUR1"),
                                                                     RCDBCoreLib.GetParam("SONDUR2"),
                                                                     RCDBCoreLib.GetParam("SC_NO"));

                dbCommand.AddParameter("YERI", DbType.String, "C");
                dbCommand.AddParameter("SONDUR1", DbType.String, "B");
                dbCommand.AddParameter("SONDUR2", DbType.String, "P");
                dbCommand.AddParameter("SC_NO", DbType.String, checkNo);

                // The scalar is the first column of the first matching row, converted to an
                // integer. The method returns true only when that integer is greater than zero.
                return Convert.ToInt32(dbCommand.ExecuteScalar()) > 0;

            }

        }

    }
}
