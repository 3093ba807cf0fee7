/*
 * Keeps HTML templates, custom field definitions and per-module program lists in the ASP.NET
 * HttpRuntime cache, each entry with a sliding expiration. Each public getter builds a key, takes
 * a lock, reads the cache and, if nothing is there, calls a builder that loads the value, inserts
 * it under that same key and returns it. Custom field definitions come either from metadata tables
 * named by an attribute on a DAL type, or from the schema of a plain database table. Program lists
 * are read per module from a package-specific table, and their display names are then resolved
 * through LanguageCaching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Data;
using System.Data.Common;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.Field;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Localization;
using Dorlevel.Diagnostics;
using Dorlevel.Resource.Common;

namespace Dorlevel.Caching
{
    public delegate void OnRemoveLogonDetailCounter(LogonDetail logonDetail);
    
    public enum TemplateType
    {
        ttPrivate, 
        ttPublic
    }

    public static class HtmlTemplateCaching
    {
        /// <summary>
        /// Sliding expiration: an entry is dropped only after 60 minutes without any read, so
        /// templates in steady use stay cached.
        /// </summary>
        private const int HTML_TEMPLATE_CACHE_DURATION_MINUTES = 60;

        private static string GetCacheKey(string htmlTemplateType, DorlevelLanguageType dorlevelLanguageType)
        {
            // The language is appended through its enum ToString, so every template type and
            // language pair gets its own entry.
            return "RC_HTML_TEMP_" + htmlTemplateType + "_" + dorlevelLanguageType;
        }

        public static string GetHtmlTemplate(string htmlTemplateType, DorlevelLanguageType dorlevelLanguageType)
        {
            string cacheKey = GetCacheKey(htmlTemplateType, dorlevelLanguageType);
            lock (cacheKey)
            {
                // The "as string" cast yields null both for a missing entry and for a non-string
                // value, so either case counts as a miss below.
                string html = HttpRuntime.Cache[cacheKey] as string;
                if (RCCoreLib.NotAssigned(html))
                {
                    html = HtmlTemplateLoader.GetTemplate(htmlTemplateType, dorlevelLanguageType);
                    HttpRuntime.Cache.Insert(cacheKey, html, null
                        , System.Web.Caching.Cache.NoAbsoluteExpiration
                        , TimeSpan.FromMinutes(HTML_TEMPLATE_CACHE_DURATION_MINUTES));
                }
                return html;
            }
        }
    }

    internal static class CustomFieldLoader
    {

        /// <summary>
        /// Data-access helper over NECOBasicDM whose queries all go through the inherited Fill and
        /// run on the connection passed to the constructor.
        /// </summary>
        class CFBasicDM : NECOBasicDM
        {
            public CFBasicDM(IDbConnection conn)
                : base(conn)
            {
            }

            public DataTable GetColumnsFromTable(string dbTableName)
            {
                // The always-false condition returns no rows, so the result carries only the
                // column structure of the table.
                return Fill("select * from " + dbTableName + " where 1 = 2");
            }

            public DataTable GetColumns(CustomFieldInfoAttribute cfa)
            {
                // Joins the per-table column settings (required, active, order) with the system
                // field definitions (type, caption, component, default, length) by field name. It
                // keeps only active rows ('E') for the attribute's filter table, ordered by
                // display order. Table names come from the attribute; only the filter value is
                // bound as a parameter.
                string sql =
                     "SELECT COL.ALANADI, COL.ZORUNLU, COL.AKTIF, COL.GOSTERSIRASI," +
                     "SYS.ALANTIPI, SYS.BASLIK, SYS.COMPONENTTIP, SYS.ONDEGER, SYS.UZUNLUK FROM " +
                     cfa.ColumnTableName + " COL INNER JOIN " + cfa.SystemTableName + " SYS" +
                     " ON (SYS.ALANADI = COL.ALANADI) WHERE TABLOADI = " + RCDBCoreLib.GetParam("DATATABLENAME") +
                     " AND AKTIF='E' ORDER BY COL.GOSTERSIRASI";

                List<BasicDBParameter> filter = new List<BasicDBParameter>();
                filter.Add(new BasicDBParameter() { Name = "DATATABLENAME", Value = cfa.FilterTableName, NativeType = typeof(string) });

                return Fill(sql, filter.ToArray());
            }

            public DataTable GetValues(string fieldName, CustomFieldInfoAttribute cfa)
            {
                // Lists the selectable values of one field, in display order.
                string sql =
                    "SELECT DEGER FROM " + cfa.ValueTableName + " WHERE ALANADI = " + RCDBCoreLib.GetParam("ALANADI") + " ORDER BY GOSTERSIRASI";
                return Fill(sql, new BasicDBParameter[] { new BasicDBParameter() { Name = "ALANADI", Value = fieldName, NativeType = typeof(string) }, });
            }
        }

        /// <summary>
        /// Maps the stored type code to a CLR type. Codes not listed fall back to string: 3 gives
        /// double, while 1 or 9 give string.
        /// </summary>
        static Type GetFieldType(byte fieldType)
        {
            Type type = typeof(String);
            switch (fieldType)
            {
                case 0:
                    type = typeof(char);
                    break;
                case 2:
                    type = typeof(int);
                    break;
                case 3:
                    type = typeof(double);
                    break;
                case 4:
                    type = typeof(byte);
                    break;
                case 5:
                    type = typeof(DateTime);
                    break;
            }
            return type;
        }

        static bool IsValidTableName(string dbTableName)
        {
            // Accepts only letters, digits, underscores and dots, because the name is concatenated
            // into SQL. For example "dbo.ORDERS" passes, but a name containing a space or a
            // semicolon is rejected.
            return !string.IsNullOrEmpty(dbTableName) && Regex.IsMatch(dbTableName, @"^[\w\.]+$");
        }

        /// <summary>
        /// Builds one CustomField per active metadata row in display order. The connection and
        /// helper stay open for the whole loop because option and combo fields issue one extra
        /// value query each.
        /// </summary>
        public static CustomFields Load(IDbConnection conn, CustomFieldInfoAttribute cfa)
        {
            CustomFields result = new CustomFields();

            using (ClientDBSession.CheckClientDBSession())
            using (CFBasicDM dm = new CFBasicDM(conn))
            using (DataTable table = dm.GetColumns(cfa))
            {
                foreach (DataRow row in table.Rows)
                {
                    Type fieldType = GetFieldType(new DBField(row["ALANTIPI"]).AsByte);
                    String columnName = row["ALANADI"].ToString();
                    CustomFieldComponent component = (CustomFieldComponent)Convert.ToByte(row["COMPONENTTIP"]);
                    CustomField field = new CustomField(columnName, fieldType);

                    // Only option-button and combo-box fields get a value list. Every other
                    // component leaves Values and Items at their defaults.
                    if (RCCoreLib.isInList(component, CustomFieldComponent.cfcOptionButton, CustomFieldComponent.cfcCombobox))
                    {
                        List<String> values = new List<string>();
                        using (DataTable valuesTable = dm.GetValues(columnName, cfa))
                        {
                            foreach (DataRow rowValue in valuesTable.Rows)
                            {
                                values.Add(new DBField(rowValue["DEGER"]).AsString);
                            }
                        }
                        // Each ToArray call makes a new array, so Values and Items hold the same
                        // strings but are separate arrays.
                        field.Values = values.ToArray();
                        field.Items = values.ToArray();
                    }

                    field.Component = component;
                    field.Caption = new DBField(row["BASLIK"]).AsString;
                    // A field is required only when ZORUNLU is 'E'; any other character makes it
                    // optional.
                    field.Required = new DBField(row["ZORUNLU"]).AsChar == 'E';
                    field.DefaultValue = new DBField(row["ONDEGER"]).AsString;
                    // Length applies only to fields whose type code fell through to string in
                    // GetFieldType; other types keep the default MaxLength.
                    if (field.Type == typeof(String))
                    {
                        field.MaxLength = new DBField(row["UZUNLUK"]).AsUShort;
                    }
                    field.Order = new DBField(row["GOSTERSIRASI"]).AsUShort;

                    result.Add(field);
                }
            }
            return result;
        }


        /// <summary>
        /// Derives field definitions from a table's own schema rather than from metadata tables. An
        /// invalid or empty name returns an empty list without touching the database.
        /// </summary>
        public static CustomFields LoadFromTable(IDbConnection conn, string dbTableName)
        {
            CustomFields result = new CustomFields();
            if (!IsValidTableName(dbTableName))
            {
                return result;
            }

            using (CFBasicDM dm = new CFBasicDM(conn))
            {
                DataTable tableOut = new DataTable(dbTableName);
                using (DbDataAdapter dataAdapter = RCDBCoreLib.GetDefaultDataAdapter())
                using (IDbCommand command = dm.DBConnection.CreateCommand())
                {
                    // The adapter needs the provider's DbCommand, which is taken from the wrapper
                    // command through IRCDBCommand.
                    dataAdapter.SelectCommand = ((IRCDBCommand)command).GetDbCommand();
                    dataAdapter.SelectCommand.CommandText = "select * from " + dbTableName;
                    try
                    {
                        // FillSchema fetches no rows; it adds the mapped columns to tableOut and
                        // returns that table.
                        using (DataTable table = dataAdapter.FillSchema(tableOut, SchemaType.Mapped))
                        {
                            CustomField field;
                            foreach (DataColumn dataColumn in table.Columns)
                            {
                                field = new CustomField(dataColumn.ColumnName, dataColumn.DataType);
                                field.Caption = dataColumn.Caption;
                                // A column that rejects DBNull becomes a required field.
                                field.Required = !dataColumn.AllowDBNull;
                                if (RCCoreLib.Assigned(dataColumn.DefaultValue))
                                {
                                    field.DefaultValue = dataColumn.DefaultValue.ToString();
                                }
                                if (field.Type == typeof(String))
                                {
                                    // DataColumn.MaxLength is -1 when the schema gives no limit,
                                    // and that value is copied unchanged.
                                    field.MaxLength = Convert.ToInt32(dataColumn.MaxLength);
                                }
                                // Ordinals are zero-based, so the first column gets order 0.
                                field.Order = Convert.ToUInt16(dataColumn.Ordinal);

                                result.Add(field);
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Uses one lock for DAL-based definitions and another for table-based ones, so loads of the
    /// two kinds do not wait on each other.
    /// </summary>
    public static class CustomFieldCaching
    {
        private const int CF_CACHE_DURATION_MINUTES = 60;
        private static readonly object fCustomFieldLock = new object();
        private static readonly object fCustomFormLock = new object();

        static String GetKey(String fullDALClassName)
        {
            // The key is "RC_CF", then the current package type, '_', the current database name,
            // '_' and the given name. DAL class names and table names share this format, and the
            // same name gets separate entries per package and database.
            return "RC_CF" + RCGlobals.Current.CurrentPack.PType.ToString() + '_' + RCGlobals.Current.CurrentDB.DName + '_' + fullDALClassName;
        }
        /// <summary>
        /// Inserts with a 60-minute sliding expiration and then records the caption and key through
        /// RCTrace.
        /// </summary>
        static void AddToCache(string traceCaption, string key, object obj)
        {
            HttpRuntime.Cache.Insert(key, obj, null
                , System.Web.Caching.Cache.NoAbsoluteExpiration
                , TimeSpan.FromMinutes(CF_CACHE_DURATION_MINUTES));
            RCTrace.TraceCaching(traceCaption, key);
        }
        
        /// <summary>
        /// Resolves the DAL type by name and raises an error unless it derives from CustomFieldDAL
        /// and carries a BaseCustomFieldInfoAttribute, inherited ones included; the first such
        /// attribute found is used. Only the CustomFieldInfoAttribute kind has a loader; any other
        /// kind throws before anything is cached.
        /// </summary>
        static CustomFields NewCustomFieldsFromDB(String fullDALClassName, string key)
        {
            Type type = TypeCaching.GetCachedType(fullDALClassName);
            RCCoreLib.RaiseErrByCondition(!type.IsSubclassOf(typeof(CustomFieldDAL)), string.Format("Invalid type {0} for casting CustomFieldDAL", fullDALClassName));
            Object[] attrs = RCCoreLib.GetAttributes(type, typeof(BaseCustomFieldInfoAttribute), true);
            RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(attrs),  string.Format("BaseCustomFieldInfoAttribute class not found on given type {0} ", fullDALClassName));
            BaseCustomFieldInfoAttribute cfa = (BaseCustomFieldInfoAttribute)attrs[0];

            CustomFields result = null;
            using (IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                if (cfa is CustomFieldInfoAttribute)
                {
                    result = CustomFieldLoader.Load(conn, (CustomFieldInfoAttribute)cfa);
                }
                else
                {
                    throw new NotImplementedException("there is no factory loader class for subclass of BaseCustomFieldInfoAttribute");
                }
            }


            // Caching happens after the connection is disposed, and only when loading succeeded.
            AddToCache("CustomField.DAL", key, result);
            return result;
        }
        
        /// <summary>
        /// There is no name check here: LoadFromTable returns an empty list for an invalid name,
        /// and that empty list is still cached under the key.
        /// </summary>
        static CustomFields NewCustomFieldsFromTable(String dbTableName, string key)
        {
            CustomFields result = null;
            using (IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                result = CustomFieldLoader.LoadFromTable(conn, dbTableName);
            }

            AddToCache("CustomField.Form", key, result);
            return result;
        }

        public static CustomFields GetCustomFields(String fullDALClassName)
        {
            String key = GetKey(fullDALClassName);
            // One static lock covers every DAL class, so only one load runs at a time and a
            // refresh cannot interleave with a load.
            lock (fCustomFieldLock)
            {
                CustomFields result = HttpRuntime.Cache[key] as CustomFields;

                if (RCCoreLib.NotAssigned(result))
                {
                    result = NewCustomFieldsFromDB(fullDALClassName, key);
                }
                return result;
            }
        }
        /// <summary>
        /// Removing the entry makes the next GetCustomFields call reload from the database; if
        /// there is no entry, nothing happens.
        /// </summary>
        public static void RefreshCustomFields(String fullDALClassName)
        {
            String key = GetKey(fullDALClassName);
            lock (fCustomFieldLock)
            {
                if (RCCoreLib.Assigned(HttpRuntime.Cache[key]))
                {
                    HttpRuntime.Cache.Remove(key);
                }
            }
        }

        public static CustomFields GetCustomFieldsFromTableName(String dbTableName)
        {
            String key = GetKey(dbTableName);
            lock (fCustomFormLock)
            {
                CustomFields result = HttpRuntime.Cache[key] as CustomFields;

                if (RCCoreLib.NotAssigned(result))
                {
                    result = NewCustomFieldsFromTable(dbTableName, key);
                }
                return result;
            }
        }
    }

    public static class ProgramCaching
    {
        /// <summary>
        /// Program lists use a shorter 10-minute sliding expiration.
        /// </summary>
        private const int PROG_CACHE_DURATION_MINUTES = 10;
        private const int MODULE_ID = 0;
        private const int ASS_MODULE_ID = 22;
        private const int ALL_PROGRAMS_RESOURCE_ID = 1309;

        private const String MODUL_PARAM = "MID"; //Modul id

        static String GetKey(int langId, int moduleId)
        {
            // The key combines the package type, language id and module id, so each language gets
            // its own list with resolved names.
            return "PROG_" + RCGlobals.Current.CurrentPack.PType.ToString() + '_' + langId.ToString() + "_" + moduleId.ToString();
        }

        /// <summary>
        /// Replaces program names by position. Resource i must describe list entry i: resource 0
        /// belongs to the leading entry, and each later one to the program row read in the same
        /// order. GetResources must not return more names than the list holds.
        /// </summary>
        static void SetProgramNames(LogonDetail logonDetail, List<LanguageResource> langResList, ProgramList list)
        {
            if (RCCoreLib.Assigned(langResList) && langResList.Count() > 0 && RCCoreLib.Assigned(list) && list.Count() > 0)
            {
                String[] names = LanguageCaching.GetResources(logonDetail, langResList);

                for (int i = 0; i < names.Count(); i++)
                {
                    list[i].ProgramName = names[i];
                }
            }
        }
        /// <summary>
        /// Chooses the program table for the package. A package type with no listed catalog gives
        /// no name, and an error is raised instead of building a query.
        /// </summary>
        private static String GetProgramTableName(PackageType packageType)
        {
            PackageType type = packageType;

            String result = PackageCatalogSelector.SelectCatalog(type,
                new PackCatalog(PackageType.TEMELSET, "PROGRAM"),
                new PackCatalog(PackageType.Demirbas, "DPROGRAM"),
                new PackCatalog(PackageType.Personel, "PPROGRAM"),
                new PackCatalog(PackageType.Isletme, "IPROGRAM"),
                new PackCatalog(PackageType.NDI, "NDIPROGRAM")
                );
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(result), TextResource.CantBeNull("Program Table Name"));
            return result;
        }

        /// <summary>
        /// The list always starts with an entry whose ProgramId is -1, named through
        /// ALL_PROGRAMS_RESOURCE_ID. A module id of -1 or lower skips the query, so the result
        /// holds only that entry.
        /// </summary>
        static ProgramList NewProgramListFromDB(LogonDetail logonDetail, int modulId)
        {
            ProgramList result = new ProgramList();
            result.Add(new ProgramData { ProgramId = -1, ProgramName = ALL_PROGRAMS_RESOURCE_ID.ToString() });

            List<LanguageResource> languageResources = new List<LanguageResource>()
            {
                 new LanguageResource(ASS_MODULE_ID, ALL_PROGRAMS_RESOURCE_ID)
            };

            if (modulId > -1)
            {
                using (IDbConnection conn = RCDBConnUtils.GetDorlevelRCDBConnection())
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    IRCDBCommand irCmd = cmd as IRCDBCommand;

                    cmd.CommandType = CommandType.Text;
                    // The table name comes from the fixed catalog, while the module id is bound as
                    // a parameter.
                    cmd.CommandText = "SELECT * FROM " + GetProgramTableName(logonDetail.Package) + " WHERE MODUL_NO = " + RCDBCoreLib.GetParam(MODUL_PARAM);
                    irCmd.AddParameter(MODUL_PARAM, DbType.Int32, modulId.ToString());

                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IRCDBReader irReader = reader as IRCDBReader;
                            ProgramData data = new ProgramData();
                            data.ProgramId = irReader.GetDBFieldByColName("PROGRAM_NO").AsInteger;
                            data.ProgramName = irReader.GetDBFieldByColName("PROGRAM_AD").AsString;
                            result.Add(data);
                            // PROGRAM_AD is read again as an integer resource id; the string name
                            // stored just above is later overwritten by the resolved resource
                            // text.
                            languageResources.Add(new LanguageResource(MODULE_ID, irReader.GetDBFieldByColName("PROGRAM_AD").AsInteger));
                        }
                    }
                }
            }

            SetProgramNames(logonDetail, languageResources, result);

            //Add to cache.
            HttpRuntime.Cache.Insert(GetKey((int)logonDetail.Session.Language, modulId), result, null
                , System.Web.Caching.Cache.NoAbsoluteExpiration
                , TimeSpan.FromMinutes(PROG_CACHE_DURATION_MINUTES)
                );

            return result;
        }

        public static ProgramList GetProgramList(LogonDetail logonDetail, int modulId)
        {
            String key = GetKey((int)logonDetail.Session.Language, modulId);
            lock (key)
            {
                ProgramList list = HttpRuntime.Cache[key] as ProgramList;

                //1- GET PROGRAMS FROM DB FIRST TIME
                if (RCCoreLib.NotAssigned(list))
                {
                    list = NewProgramListFromDB(logonDetail, modulId);
                    // The trace entry is written only when the list was loaded from the database,
                    // not on cache hits.
                    RCTrace.TraceCaching("ProgramData", modulId.ToString());
                }

                return list;
            }
        }
    }
}
