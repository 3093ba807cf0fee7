/*
 * Supplies the list of company names from the SIRKET column of the SIRKETLER30 table and keeps it
 * in the ASP.NET runtime cache for each application. GetCompanyList looks the array up under a key
 * built from the current application id. On a miss it calls GetCompListFromDB, which queries the
 * database, stores the result in the cache and returns it. The entry uses a sliding expiration, so
 * it stays cached as long as it is read at least once every 60 minutes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.RCReader;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using System.Data;

namespace Dorlevel.Caching
{
    public static class CompanyListCaching
    {
        /// <summary>
        /// Sliding window for the cache insert below; each read of the entry restarts it.
        /// </summary>
        private const int COMPANYLIST_CACHE_DURATION_MINUTES = 60;

        private static string CompanyListCacheKey
        {
            get
            {
                // Gives one entry per application; for example, application id 7 gives the key
                // REDCODE20.COMPANYLIST7.
                return "REDCODE20.COMPANYLIST" + RCGlobals.Current.ApplicationId;
            }
        }

        private static string[] GetCompListFromDB()
        {
            List<string> compList = new List<string>();
            using (IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // The WHERE clause only checks that the two named database objects exist. If
                    // either is missing, the query returns no rows, and an empty array is cached
                    // and returned.
                    cmd.CommandText = "SELECT SIRKET FROM " + RCDBCoreLib.GetXDBTableName("DORLEVEL", "SIRKETLER30") +
                                      " WHERE ( OBJECT_ID('RCNSF_FASTSESDATAPROVIDER') IS NOT NULL ) AND "+
                                      "( OBJECT_ID('RCNSP_SECURITY') IS NOT NULL ) " +
                                      " ORDER BY SIRKET";


                    using (IDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            compList.Add((rdr as IRCDBReader).GetDBFieldByColName("SIRKET").AsString);
                        }
                    }
                }
            }
            string[] rtnList = compList.ToArray();
            HttpRuntime.Cache.Insert(CompanyListCacheKey, rtnList, null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(COMPANYLIST_CACHE_DURATION_MINUTES));
            return rtnList;
        }

        public static string[] GetCompanyList()
        {
            // The cache check and the database load on a miss both happen inside this lock on the
            // key string.
            lock (CompanyListCacheKey)
            {
                string[] compList = HttpRuntime.Cache[CompanyListCacheKey] as string[];
                if (RCCoreLib.NotAssigned(compList))
                {
                    compList = GetCompListFromDB();
                    RCTrace.TraceCaching("CompanyList", RCCoreLib.Assigned(compList) ? compList.Length.ToString() : string.Empty);
                }
                return compList;
            }
        }
    }
}
