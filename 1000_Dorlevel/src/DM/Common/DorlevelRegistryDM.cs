/*
 * Reads one registry entry through the RCNSP_NETDBREG stored procedure, selected by a registry
 * name and a key string. It copies the entry's key, name, number and blob columns into a
 * DorlevelRegistryDAL. HasRecord calls GetRecord and reduces its answer to whether the returned
 * DAL is valid.
 */
using System;
using System.Data;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Core;

using Dorlevel.DAL.DataAccessObjects;

using System.Globalization;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// This is Dorlevel Registry DM class
    /// </summary>
    public class DorlevelRegistryDM : NECODMRoot<DorlevelRegistryDAL>
    {
        public DorlevelRegistryDAL GetRecord(string regName, string keyString)
        {
            DorlevelRegistryDAL result = null;
            using (IDbCommand cmd = DBConnection.CreateCommand())
            {
                IRCDBCommand rccmd = cmd as IRCDBCommand;
                cmd.CommandType = CommandType.StoredProcedure;
                rccmd.AddParameter("REGKEY", DbType.AnsiString, keyString);
                // The name is upper-cased with the invariant culture, so the value sent does not
                // depend on the current culture's casing rules. A null regName throws here, before
                // the procedure runs.
                rccmd.AddParameter("REGNAME", DbType.AnsiString, regName.ToUpper(CultureInfo.InvariantCulture));
                cmd.CommandText = "RCNSP_NETDBREG";
                using (IDataReader reader = rccmd.ExecuteStoredProcedureReader())
                {
                    IRCDBReader rcReader = reader as IRCDBReader;
                    // Each row builds a fresh DAL, so when several rows come back only the last
                    // one is returned. AcceptChanges then marks the copied values as unchanged
                    // rows.
                    while (reader.Read())
                    {
                        result = new DorlevelRegistryDAL();
                        result.StartNewRecord();
                        result.RegKey = rcReader.GetDBFieldByColName("REGKEY").AsString;
                        result.RegName = rcReader.GetDBFieldByColName("REGNAME").AsString;
                        result.RegNumberVal = rcReader.GetDBFieldByColName("REGNUMBERVAL").AsDouble;
                        result.RegBlobVal = rcReader.GetDBFieldByColName("REGBLOBVAL").AsBytes;
                        result.CommitNewRecord();
                        result.GetInternalDataTable().AcceptChanges();
                    }
                }
            }

            // Stays null when the procedure returns no rows.
            return result;
        }

        #region Function HasRecord

        public bool HasRecord(string regName, string keyString)
        {
            // Runs the full stored procedure query. The fetched fields are discarded and only the
            // validity check on the result is returned.
            return GetRecord(regName, keyString).IsValidDAL();
        }

        #endregion
    }
}
