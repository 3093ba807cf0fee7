/*
 * Builds and caches the list of modules for the current package and language. GetModulList looks
 * in the ASP.NET cache under a key made of package type and language. On a miss,
 * NewModulListFromDB reads every row of the package's module table, puts an "all modules" entry
 * first, translates the names through LanguageCaching, and caches the list with a sliding
 * expiration. Translation matches by position, so the resource list and the module list must be
 * built in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using System.Web;
using Dorlevel.Resource;
using Dorlevel.Diagnostics;
using Dorlevel.Resource.Common;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.Caching
{
    public static class ModulCaching
    {
        /// <summary>
        /// This is a sliding expiration: each cache read within ten minutes keeps the list alive.
        /// </summary>
        private const int MODUL_CACHE_DURATION_MINUTES = 10;
        private const int MODULE_ID = 0;
        private const int ASS_MODULE_ID = 22;
        private const int ALL_MODULES_RESOURCE_ID = 1296;

        /// <summary>
        /// The package comes from RCGlobals.Current, not from a LogonDetail. Example: package
        /// Personel and language 1 give "MODUL_Personel_1".
        /// </summary>
        private static string GetKey(int langId)
        {
            return
              "MODUL_" +
              RCGlobals.Current.CurrentPack.PType.ToString() +
              "_" +
              langId.ToString();
        }

        private static void SetModuleNames(
            LogonDetail logonDetail, 
            List<LanguageResource> langResList, 
            ModulList list)
        {
            // When either list is null or empty, the names stay untranslated and keep their raw
            // values.
            if(RCCoreLib.Assigned(langResList) && langResList.Count() > 0
                && RCCoreLib.Assigned(list) && list.Count() > 0)
            {
                string[] results = LanguageCaching.GetResources(logonDetail, langResList);
                // results[i] belongs to list[i]: index 0 is the all-modules entry, and each later
                // index is the next database row.
                for(int i=0;i<results.Count();i++)
                {
                    list[i].ModulName = results[i];   
                }
            }
        }

        private static string GetModuleTableName(PackageType packageType)
        {
            string result = PackageCatalogSelector.SelectCatalog(
                packageType,
                new PackCatalog(PackageType.TEMELSET, "MODUL"),
                new PackCatalog(PackageType.Demirbas, "DMODUL"),
                new PackCatalog(PackageType.Personel, "PMODUL"),
                new PackCatalog(PackageType.Isletme, "IMODUL"),
                new PackCatalog(PackageType.NDI, "NDIMODUL"));
            // Raises an error when the package type matches none of the five catalogs.
            RCCoreLib.RaiseErrByCondition(
                RCCoreLib.NotAssigned(result), TextResource.CantBeNull("Module Table Name"));

            return result;
        }

        private static ModulList NewModulListFromDB(LogonDetail logonDetail)
        {
            ModulList result = new ModulList();
            // The placeholder entry has id -1. Its name is the resource id 1296 as text until
            // SetModuleNames replaces it.
            result.Add(new ModulData()
            {
                ModulId = -1,
                ModulName = ALL_MODULES_RESOURCE_ID.ToString()
            });

            List<LanguageResource> langResList = new List<LanguageResource>();
            // This first resource lines up with the placeholder at index 0.
            langResList.Add(new LanguageResource(ASS_MODULE_ID, ALL_MODULES_RESOURCE_ID));

            using (System.Data.IDbConnection connection =
                Database.RCDBConnection.RCDBConnUtils.GetDorlevelRCDBConnection())
            {
                using (System.Data.IDbCommand command = connection.CreateCommand())
                {
                    var oCommand = command as IRCDBCommand;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "SELECT *"
                      + " FROM " + GetModuleTableName(logonDetail.Package);

                    using (System.Data.IDataReader reader = oCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var cReader = reader as IRCDBReader;
                            ModulData rec = new ModulData();
                            // MODUL_AD is read here as text and again below as an integer, which
                            // is the resource id used for translation.
                            rec.ModulId = cReader.GetDBFieldByColName("MODUL_NO").AsInteger;
                            rec.ModulName = cReader.GetDBFieldByColName("MODUL_AD").AsString;

                            result.Add(rec);
                            langResList.Add(
                                    new LanguageResource(
                                        MODULE_ID,
                                        cReader.GetDBFieldByColName("MODUL_AD").AsInteger));
                        }
                    }
                }
            }

            SetModuleNames(logonDetail, langResList, result);

            // The key uses logonDetail.Session.Language, which is the same value GetModulList uses
            // to look the list up.
            HttpRuntime.Cache.Insert(
                GetKey((int)logonDetail.Session.Language),
                result,
                null,
                System.Web.Caching.Cache.NoAbsoluteExpiration,
                TimeSpan.FromMinutes(MODUL_CACHE_DURATION_MINUTES));

            return result;
        }

        public static ModulList GetModulList(LogonDetail logonDetail)
        {
            string key = GetKey((int)logonDetail.Session.Language);

            lock (key)
            {
                ModulList result = HttpRuntime.Cache[key] as ModulList;

                // A missing or expired entry is reloaded from the database, and the reload is
                // traced.
                if (RCCoreLib.NotAssigned(result))
                {
                    result = NewModulListFromDB(logonDetail);

                    RCTrace.TraceCaching("ModulData",
                        RCGlobals.Current.CurrentPack.PType.ToString());
                }

                return result;
            }
        }
    }
}
