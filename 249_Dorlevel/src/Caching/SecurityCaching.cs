/*
 * Works out a user's query, insert, delete and update rights for a module and program, and caches
 * each PackSecurity in the ASP.NET runtime cache until ten minutes pass with no access.
 * GetPackSecurity looks up a key built from the current package, company, segment and the three
 * ids. On a miss, NewPSFromDB decides the rights, stores them under that key, traces the load and
 * returns them. Passing ANY_PROG as the module, or being an admin user, gives full rights without
 * any database call.
 */
using System;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Packages;
using Dorlevel.Diagnostics;

namespace Dorlevel.Caching
{  
	public static class SecurityCaching
	{

        private const int SECURITY_CACHE_DURATION_MINUTES = 10; // cacheleme süresi
        public const int ANY_PROG = -1; // herhangi bi PROG, program parametresinde -1 gönderilirse, moduller ve ortak KALEM,TICARI_ISLEM_TUR gibi programlar icin sorgu dondurulecek
      
        static string GetKey(int aUserId, int aModuleId, int aProgramId)
        {
            // sadece kullanýlan sirket icin cache olusturuluyor, farkli paket, farkli sirket, farkli yil icin ayni userid,moduleid ve programid ile geldiginde cache hatalý olmastý,
            // onun icin RCSEC_[PAKET]_[SIRKETADI]_[YIL]_[USERID]_[MODULEID]_[PROGRAMID] seklinde cache tutmak lazym
            return 
                "RCSEC_" + 
                RCGlobals.Current.CurrentPack.PType.ToString() + 
                '_' + 
                RCGlobals.Current.CurrentDB.CompanyName + 
                '_' +
                RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + 
                '_' +       
                aUserId.ToString() + 
                '_' + 
                aModuleId.ToString() + 
                '_' + 
                aProgramId.ToString();
        }

        /// <summary>
        /// The decision runs in this order: a module of ANY_PROG or an admin user gives full
        /// rights. Otherwise, a returned row gives full rights when the program is ANY_PROG, or
        /// else the row's four flags. If no row comes back, the rights are empty.
        /// </summary>
        private static PackSecurity NewPSFromDB(int aUserId, int aModuleId, int aProgramId)
        {
            PackSecurity res = null;           
            // For example, GetPackSecurity(7, -1) never reaches the database and caches full
            // rights for user 7.
            if (aModuleId == ANY_PROG || RCGlobals.Current.CurrentUser.Admin) // herhangi bir Prog ise gerek yok...
            {
                res = PackSecurity.NewFullPackSecurity();
            }
            else
            {
                using (System.Data.IDbConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection())
                {
                    using (System.Data.IDbCommand cmd = conn.CreateCommand())
                    {
                        IRCDBCommand iCmd = cmd as IRCDBCommand;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "RCNSP_SECURITY";
                        iCmd.AddParameter("userid", System.Data.DbType.Int16, aUserId);
                        iCmd.AddParameter("segmentvalue", RCGlobals.Current.SegmentValueType, RCGlobals.Current.CurrentDB.DBSegmentValue);
                        iCmd.AddParameter("moduleid", System.Data.DbType.Int16, aModuleId);
                        iCmd.AddParameter("programid", System.Data.DbType.Int16, aProgramId);
                        using (System.Data.IDataReader reader = iCmd.ExecuteStoredProcedureReader())
                        {                
                            // Only the first row counts; when the program is ANY_PROG, any row at
                            // all means full rights.
                            if (reader.Read())
                            {
                                if (aProgramId == ANY_PROG) // herhangi bir Prog ise gerek yok...
                                {
                                    res = PackSecurity.NewFullPackSecurity();
                                }
                                else
                                {
                                    IRCDBReader iR = reader as IRCDBReader;
                                    res = new PackSecurity(
                                        iR.GetDBFieldByColName("SORGU").AsCharBool,
                                        iR.GetDBFieldByColName("KAYIT").AsCharBool,
                                        iR.GetDBFieldByColName("SILME").AsCharBool,
                                        iR.GetDBFieldByColName("DUZELTME").AsCharBool);
                                }
                            }
                        }
                    }
                }
            }

            // This runs when no row was returned, so a missing permission row caches empty rights
            // rather than null.
            if (Core.RCCoreLib.NotAssigned(res))
                res = PackSecurity.NewEmptyPackSecurity();

            // Storing the value before returning is what makes the next call with the same ids a
            // cache hit.
            System.Web.HttpRuntime.Cache.Insert(GetKey(aUserId, aModuleId, aProgramId), res, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(SECURITY_CACHE_DURATION_MINUTES));
            RCTrace.TraceCaching("Security", new string[] { aUserId.ToString(), aModuleId.ToString(), aProgramId.ToString() });
            return res;
        }

        public static PackSecurity GetPackSecurity(int aUserId, int aModuleId, int aProgramId)
        {
            string key = GetKey(aUserId, aModuleId, aProgramId);
            lock (key)
            {
                PackSecurity res = System.Web.HttpRuntime.Cache[key] as PackSecurity;
                // On a miss, NewPSFromDB both fills the cache and returns the value, so this
                // method never inserts anything itself.
                if (Core.RCCoreLib.NotAssigned(res))
                    res = NewPSFromDB(aUserId, aModuleId, aProgramId);
                return res;
            }
        }

        /// <summary>
        /// herhangi bi PROG, program parametresinde -1 gönderilirse, moduller ve ortak KALEM,TICARI_ISLEM_TUR gibi programlar icin sorgu dondurulecek
        /// </summary>
        /// <param name="aUserId"></param>
        /// <param name="aModuleId"></param>
        /// <returns></returns>
        public static PackSecurity GetPackSecurity(int aUserId, int aModuleId)
        {
            // For example, GetPackSecurity(7, 4) asks for program -1. A non-admin user then gets
            // full rights if the procedure returns any row for module 4, and empty rights if it
            // returns none.
            return GetPackSecurity(aUserId, aModuleId, ANY_PROG);
        }
    }
}
