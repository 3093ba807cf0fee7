/*
 * Supplies per-user form control settings (control id, legacy flag, enabled, visible) returned by
 * the RCNSP_NFD stored procedure and kept in the ASP.NET runtime cache. GetNFD builds a key from
 * the current package, company and segment plus the request arguments, and returns the cached
 * array when one is present. Otherwise it calls NewNFDFromDB, which queries the database and
 * stores the result under the same key. The key reads RCGlobals.Current, so the caller must set up
 * the session globals first.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;

using System.Data;


using System.Web;
using System.Web.Caching;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Data;

namespace Dorlevel.Caching
{
    public static class NFDCaching
    {//ProgramCache form icin uyguladigim cache mekanizmasinin benzeri ancak bu tekil uygulama NFD icin farkli bir caching mekanizmasi desteklenmelidir.
        /// <summary>
        /// Sliding expiry: an entry lives 10 minutes past its last read.
        /// </summary>
        private const int NFD_CACHE_DURATION_MINUTES = 10;

        /// <summary>
        /// Including the package type, company and segment keeps results for different databases
        /// apart, even for the same user, module, program and form names.
        /// </summary>
        private static string GetKey(int aUserId,int moduleId, int programId, string newFormName, string oldFormName)
        {
            return "RCNFD_" + (Packages.Globals.RCGlobals.Current.CurrentPack.PType).ToString() + '_' + Packages.Globals.RCGlobals.Current.CurrentDB.CompanyName + '_' + Packages.Globals.RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + '_' + aUserId.ToString() + '_' + moduleId.ToString() + '_' + programId.ToString() + '_' + newFormName + '_' + oldFormName;
        }
        private static NFD[] NewNFDFromDB(int aUserId, int moduleId, int programId, string newFormName, string oldFormName)
        {
            List<NFD> aNFDList = new List<NFD>();
          
            using (IDbConnection conn = Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IDbCommand comm = conn.CreateCommand())
                {
                    Database.RCCommand.IRCDBCommand dbCommand = comm as Database.RCCommand.IRCDBCommand;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText =  "RCNSP_NFD";
                    dbCommand.AddParameter("segmentvalue", Packages.Globals.RCGlobals.Current.SegmentValueType, Packages.Globals.RCGlobals.Current.CurrentDB.DBSegmentValue);
                    // User, module and program ids are sent as 16-bit integers.
                    dbCommand.AddParameter("userid", DbType.Int16, aUserId);
                    dbCommand.AddParameter("moduleid",DbType.Int16,moduleId);
                    dbCommand.AddParameter("programid",DbType.Int16,programId);
                    dbCommand.AddParameter("newformname",DbType.AnsiString,newFormName);
                    dbCommand.AddParameter("oldformname",DbType.AnsiString,oldFormName);
                    using (IDataReader reader = dbCommand.ExecuteStoredProcedureReader())
                    {
                        while (reader.Read())
                        {
                            Database.RCReader.IRCDBReader aDBReader = reader as Database.RCReader.IRCDBReader;
                            NFD aNFD = new NFD();
                            // Each row becomes one NFD; CNAME gives the control id, and the three
                            // flag columns are read as int-backed booleans.
                            aNFD.ControlId=  aDBReader.GetDBFieldByColName("CNAME").AsString;
                            aNFD.IsLegacy= aDBReader.GetDBFieldByColName("LEGACY").AsIntBool;
                            aNFD.IsCtrlEnabled = aDBReader.GetDBFieldByColName("CENABLE").AsIntBool;
                            aNFD.IsCtrlVisible = aDBReader.GetDBFieldByColName("CVISIBLE").AsIntBool;
                            aNFDList.Add(aNFD);
                        }
                    }

                }
            }
            NFD[] aNFDArray = aNFDList.ToArray();
            // Insert overwrites any entry under this key. An empty result is cached as an empty
            // array, not null, so it is not queried again until it expires.
            System.Web.HttpRuntime.Cache.Insert(GetKey(aUserId, moduleId, programId, newFormName, oldFormName), aNFDArray, null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(NFD_CACHE_DURATION_MINUTES));
            return aNFDArray;
        }
        public static NFD[] GetNFD(int userId,int moduleId, int programId, string newFormName, string oldFormName)
        {
            string aKey = GetKey(userId,moduleId, programId, newFormName, oldFormName);
            lock (aKey)
            {
                // Retrieve the cached result.  If there are no cached results, query the database
                NFD[] aResult = System.Web.HttpRuntime.Cache[aKey] as NFD[];
                // A miss, including an expired entry, falls through to the database.
                if (Core.RCCoreLib.NotAssigned(aResult))
                {
                    aResult = NewNFDFromDB(userId,moduleId, programId, newFormName, oldFormName);
                    // Traced only when the database was queried.
                    Diagnostics.RCTrace.TraceCaching("NFDs", userId.ToString(),moduleId.ToString(), programId.ToString(),newFormName.ToString(),oldFormName.ToString());
                  
                }
                return aResult;
            }
        }
        public static RCNFD[] GetRCNFD(int userId, int moduleId, int programId, string newFormName, string oldFormName, List<string>ucList, List<string>popList)
        {

            return null;

        }
    }
}
