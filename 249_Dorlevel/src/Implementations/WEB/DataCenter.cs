/*
 * Exposes the data center's WCF operations as thin wrappers that prepare per-request globals and
 * then delegate to a caching class, the license manager or a COM core object. Most operations call
 * MakeSessionGlobalByRawData with the result of GetGlobalRawData. That method runs
 * MakeSessionGlobal and builds the FSDP and package data for the logon, so the caching classes
 * read the right package, company and segment from RCGlobals.Current.
 * LoadPackageSecurityInformation fills each application's package records from the core security
 * XML. The entity and branch lookups read company tables directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;
using Dorlevel.Data;
using Dorlevel.Caching;
using Dorlevel.RCP;

namespace Dorlevel.Implementations.WEB
{
    /// <summary>
    /// KnownType entries let the data contract serializer carry these caption resource types. One
    /// instance serves all clients and calls may run in parallel; the class keeps no fields, and
    /// exception details are returned to clients in faults.
    /// </summary>
    [KnownType(typeof(Core.StringCaptionResource))]
    [KnownType(typeof(Core.MultiLangCaptionResource))]
    [KnownType(typeof(Core.CaptionResource))]
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)] 
    public sealed class DataCenter : IDataCenterChannel,ITestChannel
    {
        public void AddPackForGlobalList(string applicationId, Packages.Globals.RCOnePackage onePackage)
        {
            // Registers the package in the application's global list under its own package type.
            RCAppGlobal.AddPack(applicationId,onePackage.PackType.PType,onePackage);
        }
        public GlobalRawData GetGlobalRawData(Dorlevel.Database.LogonDetail logonDetail) {
            return GetGlobalRawDataByStaticMethod(logonDetail);
        }
        /// <summary>
        /// MakeSessionGlobal must come first, because the FSDP and the copied DB and pack values
        /// are taken from RCGlobals.Current.
        /// </summary>
        public static GlobalRawData GetGlobalRawDataByStaticMethod(Dorlevel.Database.LogonDetail logonDetail) {
            RCGlobals.MakeSessionGlobal(logonDetail);
            GlobalRawData rd= new GlobalRawData();
            rd.FSDP = FSDP.FSDPCaching.NewFSDP(logonDetail);

            rd.OnePackageInformation.DBType = RCGlobals.Current.CurrentDB;
            rd.OnePackageInformation.PackType = RCGlobals.Current.CurrentPack;
            return rd;
        }
        public NDS GetNDS(Dorlevel.Database.LogonDetail logonDetail, int aUserId, int aModuleId, int aProgramId)
        {
            // Re-applies the globals from the raw data built for this logon before the cache
            // lookup reads them.
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return NDSCaching.GetNDS(aUserId, aModuleId, aProgramId);
        }
        public Packages.PackSecurity GetPackSecurity(Dorlevel.Database.LogonDetail logonDetail, int aModuleId, int aProgramId)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return SecurityCaching.GetPackSecurity(logonDetail.UserId, aModuleId, aProgramId);
        }

        public string GetResource(Dorlevel.Database.LogonDetail logonDetail, int aResId, int aModuleId)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            // The resource comes back in the session's language.
            return LanguageCaching.GetRes(logonDetail, aModuleId, logonDetail.Session.Language, aResId);
        }

        /// <summary>
        /// Rebuilds the security data for each package type registered for applicationId; the COM
        /// core object is released when the using block ends.
        /// </summary>
        public void LoadPackageSecurityInformation(string applicationId)
        {

            using (Core.RCCOMObject<W32CBLL.FR40CoreClass> aFR40CoreClass = new Core.RCCOMObject<W32CBLL.FR40CoreClass>())
            {
                System.IO.TextReader aTextReader;
                System.Data.DataSet aDataSet;
                System.Data.DataTable aDataTable;
                Database.FRDataRow aFRDataRow, aOnayliSurum;

                Packages.Globals.RCOnePackage aPackage;
                foreach (Packages.PackageType aPackType in Enum.GetValues(typeof(Packages.PackageType)))
                {
                    if (Packages.Globals.RCAppGlobal.CheckPage(applicationId, aPackType))
                    {
                        // Globals are cleared and rebuilt for each package type before that
                        // package's security XML is read.
                        Packages.Globals.RCGlobals.ClearCurrentObject();
                        RCGlobals.MakeSessionGlobal(applicationId, aPackType, "");
                        aTextReader = new System.IO.StringReader(
                            aFR40CoreClass.COMObj.GetSecurityInfo((int)Forerunner.RCLegacyLib.GetDefaultFRDorlevelProgram()));
                        aDataSet = new System.Data.DataSet();
                        // The XML is parsed into a DataSet whose tables are looked up by name
                        // below.
                        aDataSet.ReadXml(aTextReader, System.Data.XmlReadMode.Auto);
                        aDataTable = aDataSet.Tables["Error"];
                        
                        // An Error table in the result is reported by raising an error that
                        // includes the first row's Description.
                        if (Core.RCCoreLib.Assigned(aDataTable))
                        {
                            
                            Core.RCCoreLib.RaiseErr(Core.RCConstants.DEFAULT_EXCEPTION_TYPE, "Error occured while package security information is loading" +
                                Core.RCConstants.CR + aDataTable.Rows[0]["Description"]);
                        }

                        aFRDataRow = new Database.FRDataRow(aDataSet.Tables["FR4XSecurityInformation"]);
                        
                        aOnayliSurum = new Database.FRDataRow(aDataSet.Tables["OnayliSurum"]);

                        Database.FRDataRow aPackSecurity;
                        aPackSecurity = new Database.FRDataRow(aDataSet.Tables["PackSecurity"]);

                        aPackage = Packages.Globals.RCAppGlobal.GetPackage(applicationId, aPackType);
                        aPackage.DBType.DBSecurityKey = aPackSecurity.FieldByName("DBSecurityKey").AsString;

                        // The key itself is masked in the trace.
                        Diagnostics.RCTrace.TraceCustomInfo("DBSecurityKey : ***");

                        aPackage.DBType.DBDorlevelSecurityKey = aPackSecurity.FieldByName("DBNetSecurityKey").AsString;
                        aPackage.PackType.ServerName = aFRDataRow.FieldByName("ServerName").AsString;
                        aPackage.PackType.CustomerId = aFRDataRow.FieldByName("CustomerId").AsString;
                        aPackage.PackType.UserLicenseCount = aFRDataRow.FieldByName("Paket_Kullanici_Say").AsInteger;
                        aPackage.PackType.SingleMachine = aFRDataRow.FieldByName("SingleMachine").AsBit;
                        aPackage.PackType.MajorVersion = aOnayliSurum.FieldByName("Major").AsUShort;
                        aPackage.PackType.MinorVersion = aOnayliSurum.FieldByName("Minor").AsUShort;
                        aPackage.PackType.ReleaseVersion = aOnayliSurum.FieldByName("Release").AsUShort;
                        // Only the low byte of DorlevelPrgId is kept, so 0x0203 becomes major type
                        // 3.
                        aPackage.PackType.PMajorType =
                            (Packages.PackageMajorVersionType)(aFRDataRow.FieldByName("DorlevelPrgId").AsUShort & 0xff);
                        aPackage.PackType.PMinorType =
                            (Packages.PackageMinorVersionType)aFRDataRow.FieldByName("DorlevelSubPrg").AsByte;
                        aPackage.PackType.FR4XServiceId = aFRDataRow.FieldByName("ServiceId").AsString;
                        // Modules are flagged by id in a 1100-entry array. Ids are read as bytes,
                        // so rows can fill only indices 0 to 255, and all other entries stay
                        // false.
                        aPackage.PackType.InstalledModules = new bool[1100];
                        aDataTable = aDataSet.Tables["Modul"];
                        foreach (System.Data.DataRow aRow in aDataTable.Rows)
                        {
                            aFRDataRow = new Database.FRDataRow(aRow);
                            aPackage.PackType.InstalledModules[aFRDataRow.FieldByName("Id").AsByte] =
                                aFRDataRow.FieldByName("Installed").AsBit;

                        }

                        // Writes the updated package back to the application list.
                        Packages.Globals.RCAppGlobal.AddPack(applicationId, aPackType,
                            aPackage);

                    }
                }
            }

        }

        public string[] GetResources(Dorlevel.Database.LogonDetail logonDetail, List<Core.LanguageResource> ResourceList)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            // Texts come back in the order of ResourceList.
            return LanguageCaching.GetResources(logonDetail, ResourceList);
        }

        public int OpenDBSession(Dorlevel.Database.LogonDetail logonDetail)
        {
            // Returns a handle that CloseDBSession later takes.
            return NetSessionCaching.OpenDBSession(logonDetail);
        }

        public void CloseDBSession(int dbSessionHandle)
        {
            NetSessionCaching.CloseDBSession(dbSessionHandle);
        }
        /// <summary>
        /// The raw data is built before the session is opened, and both come back as out values.
        /// </summary>
        public void OpenDBSessionAndGetGlobalRawData(Dorlevel.Database.LogonDetail logonDetail, out int sessionId, out GlobalRawData data) {
            data = GetGlobalRawDataByStaticMethod(logonDetail);
            sessionId= OpenDBSession(logonDetail);
        }
       

        /// <summary>
        /// Site map and parameter data are built without setting globals here.
        /// </summary>
        public List<RCRawDataItem> GetSiteMapData(Dorlevel.Database.LogonDetail[] logonDetails)
        {
            return RawDataProcessor.getSiteMapData(logonDetails);
        }
        public List<RCRawDataItem> GetParamsData(Dorlevel.Database.LogonDetail logonDetail)
        {
            return RawDataProcessor.getParamsData(logonDetail);
        }
        public UserParam GetUserParam(Dorlevel.Database.LogonDetail logonDetail, int aUserId)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return UserParamCaching.GetUserParam(aUserId);
        }

        /// <summary>
        /// The parameters are read from the package whose globals are set just before.
        /// </summary>
        public System.Collections.Hashtable GetWebFormParameters(string[] paramKeys, Dorlevel.Database.LogonDetail logonDetail)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return PackParamProvider.GetParamList(paramKeys);
        }
        /// <summary>
        /// NFDCaching builds its cache key from RCGlobals.Current, so the globals must be set
        /// first.
        /// </summary>
        public NFD[] GetNFD(Dorlevel.Database.LogonDetail logonDetail,int userId, int moduleId, int programId, string newFormName, string oldFormName)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return NFDCaching.GetNFD(userId, moduleId, programId, newFormName, oldFormName);
        }
        public RCNFD[] GetRCNFD(Dorlevel.Database.LogonDetail logonDetail, int userId, int moduleId, int programId, string newFormName, string oldFormName, List<string>ucList, List<string>popList)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return NFDCaching.GetRCNFD(userId, moduleId, programId, newFormName, oldFormName,ucList, popList);
        }

        public Packages.Globals.RCOnePackage[] GetAppPackages()
        {
            // Returns the list as RCAppGlobal holds it.
            return RCAppGlobal.AppPackages;            
        }
        public ServiceData[] GetServices(Dorlevel.Database.LogonDetail logonDetail)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return ServicesCaching.PrepareServiceList();
        }

        /// <summary>
        /// Sets up the application's TEMELSET package globals, with no logon needed, before listing
        /// companies.
        /// </summary>
        public string[] GetCompanyList(string appId)
        {
            RCGlobals.ClearCurrentObject();
            RCGlobals.MakeGlobals(appId, Packages.PackageType.TEMELSET);
            return CompanyListCaching.GetCompanyList();
        }

        /// <summary>
        /// Active entities (ISLETME_KODU to ADI) of the company, as the core login lists them.
        /// </summary>
        public Hashtable GetEntities(string appId, string CompName)
        {
            // Uses the same TEMELSET setup as GetCompanyList before querying the company table.
            RCGlobals.ClearCurrentObject();
            RCGlobals.MakeGlobals(appId, Packages.PackageType.TEMELSET);
            // Keeps only active rows with a code above -1, ordered by code; no parameter is bound.
            return ReadCodeNames("SELECT ISLETME_KODU, ADI FROM " + Database.RCDBCoreLib.GetXDBTableName(CompName, "TBLISLETMELER") +
                " WHERE ISLETME_KODU > -1 AND AKTIF='E' ORDER BY ISLETME_KODU", null, 0);
        }

        /// <summary>
        /// Active branches (SUBE_KODU to UNVAN) of one entity of the company.
        /// </summary>
        public Hashtable GetBranches(string appId, string CompName, int EntityCode)
        {
            RCGlobals.ClearCurrentObject();
            RCGlobals.MakeGlobals(appId, Packages.PackageType.TEMELSET);
            // The entity code is bound through the FENTITYCODE parameter rather than written into
            // the SQL.
            return ReadCodeNames("SELECT SUBE_KODU, UNVAN FROM " + Database.RCDBCoreLib.GetXDBTableName(CompName, "TBLSUBELER") +
                " WHERE SUBE_KODU > -1 AND AKTIF='E' AND ISLETME_KODU = " + Database.RCDBCoreLib.GetParam("FENTITYCODE") +
                " ORDER BY SUBE_KODU", "FENTITYCODE", EntityCode);
        }

        /// <summary>
        /// Reads the first column as an int key and the second as a string value. A repeated code
        /// keeps the last row's name, and a query with no rows gives an empty table.
        /// </summary>
        private static Hashtable ReadCodeNames(string sql, string paramName, int paramValue)
        {
            Hashtable result = new Hashtable();
            using (System.Data.IDbConnection conn = Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection())
            using (System.Data.IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sql;
                // A null paramName means the query takes no parameter.
                if (Core.RCCoreLib.Assigned(paramName))
                    (cmd as Database.RCCommand.IRCDBCommand).AddParameter(paramName, System.Data.DbType.Int32, paramValue);
                using (System.Data.IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        result[Convert.ToInt32(reader.GetValue(0))] = Convert.ToString(reader.GetValue(1));
                }
            }
            return result;
        }

        /// <summary>
        /// Each key carries its own logon, so the globals are reset per item before its NDS and
        /// pack security are read. Results keep the order of keys, and an empty keys array gives an
        /// empty array.
        /// </summary>
        public ContainerDataValue[] GetContainerData(ContainerDataKey[] keys)
        {
            List<ContainerDataValue> values = new List<ContainerDataValue>();
            foreach (var item in keys)
            {
                RCGlobals.MakeSessionGlobalByRawData(item.LogonDetail, GetGlobalRawData(item.LogonDetail));
                values.Add(new ContainerDataValue()
                {
                    NDS=NDSCaching.GetNDS(item.LogonDetail.UserId,item.ModuleId,item.ProgramId),
                    PackSecurity=SecurityCaching.GetPackSecurity(item.LogonDetail.UserId,item.ModuleId,item.ProgramId),
                });
            }
            return values.ToArray();
        }
        public Dorlevel.Database.DAL.CustomFields GetCustomFields(Dorlevel.Database.LogonDetail logonDetail,string fullDALClassName)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return CustomFieldCaching.GetCustomFields(fullDALClassName);
        }
        public void RefreshCustomFields(Dorlevel.Database.LogonDetail logonDetail,string fullDALClassName)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            CustomFieldCaching.RefreshCustomFields(fullDALClassName);
        }
        public Dorlevel.Database.DAL.CustomFields GetCustomFieldsFromTable(Dorlevel.Database.LogonDetail logonDetail, string dbTableName)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            return CustomFieldCaching.GetCustomFieldsFromTableName(dbTableName);
        }
        public string GetHtmlTemplate(Dorlevel.Database.LogonDetail logonDetail, string htmlTemplateType)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));
            // The template is chosen by its type and the session language.
            return Caching.HtmlTemplateCaching.GetHtmlTemplate(htmlTemplateType,logonDetail.Session.Language);
        }

        /// <summary>
        /// Writes an operation log entry through the COM core only when the bridge reports logging
        /// as active; the NPS scope stays open for the whole call.
        /// </summary>
        public void OperationLog(Dorlevel.Database.LogonDetail logonDetail, Packages.NPSData npsData, string tableName, string logMessage)
        {
            RCGlobals.MakeSessionGlobalByRawData(logonDetail, GetGlobalRawData(logonDetail));

            using (Packages.NPSGlobal.CreateNPSScope(npsData))
            {
                using (Forerunner.FrBridgeGlobal bridge = new Forerunner.FrBridgeGlobal(logonDetail))
                {
                    if (bridge.RCBasisClass.LogActive)
                    {
                        using (Core.RCCOMObject<W32CBLL.FR40CoreClass> aFR40CoreClass = new Core.RCCOMObject<W32CBLL.FR40CoreClass>())
                        {
                            aFR40CoreClass.COMObj.OperationLog(bridge, tableName, logMessage);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Calls MakeSessionGlobal directly, without the raw-data step; the COM core computes the
        /// password from the bridge and the given credentials.
        /// </summary>
        public string CalculateActiveDBPassword(Dorlevel.Database.LogonDetail logonDetail, string dbUserName, string dbPassword)
        {
            RCGlobals.MakeSessionGlobal(logonDetail);
            
            using (Forerunner.FrBridgeGlobal bridge = new Forerunner.FrBridgeGlobal(logonDetail))
            {
                using (Core.RCCOMObject<W32CBLL.FR40CoreClass> aFR40CoreClass = new Core.RCCOMObject<W32CBLL.FR40CoreClass>())
                {
                   return aFR40CoreClass.COMObj.CalculateDBPassword(bridge, dbUserName, dbPassword);
                }
            }
        }
        /// <summary>
        /// Like GetModulList, this sets only MakeSessionGlobal before reading the cache.
        /// </summary>
        public ProgramList GetProgramList(Dorlevel.Database.LogonDetail logonDetail, int moduleId)
        {
            RCGlobals.MakeSessionGlobal(logonDetail);
            return ProgramCaching.GetProgramList(logonDetail, moduleId);

        }
        public ModulList GetModulList(Dorlevel.Database.LogonDetail logonDetail)
        {
            RCGlobals.MakeSessionGlobal(logonDetail);
            return ModulCaching.GetModulList(logonDetail);

        }
        /// <summary>
        /// Returns an empty string, so a client can check that the channel answers.
        /// </summary>
        public string TestCommunication()
        {
            return "";
        }
        public bool CheckModuleProgramLicense(Database.LogonDetail ld, int moduleId, int programId, out string licenseErrorReason)
        {
            return Dorlevel.License.Manager.CheckModuleProgramLicense(ld, moduleId, programId, out licenseErrorReason);
        }
        public bool CheckModuleLicense(Database.LogonDetail ld, int moduleId, out string licenseErrorReason)
        {
            return Dorlevel.License.Manager.CheckModuleLicense(ld, moduleId, out licenseErrorReason);
        }

        /// <summary>
        /// The license check runs first. On failure it returns null and errorMessage holds the
        /// license manager's reason; otherwise the pack security is read as in GetPackSecurity.
        /// </summary>
        public Packages.PackSecurity GetPackSecurityByCheckingConditions(Database.LogonDetail logonDetail, int aModuleId, int aProgramId, out string errorMessage)
        {
            bool checkPositive = Dorlevel.License.Manager.CheckModuleProgramLicense(logonDetail, aModuleId, aProgramId, out errorMessage);
            if (checkPositive)
            {
                return GetPackSecurity(logonDetail, aModuleId, aProgramId);
            }
            else
                return null;
        }
    }
}
