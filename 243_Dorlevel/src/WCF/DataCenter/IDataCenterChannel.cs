/*
 * Declares the WCF service contracts a client and a data center service share: login-scoped reads
 * of settings, security, forms, resources and custom fields, plus database session handling and
 * logging. IDataCenterChannel inherits ITestChannel, so a proxy built on it can call
 * TestCommunication as well as its own operations. Most operations take a LogonDetail describing
 * the caller. A few return extra values through out parameters, which WCF sends back in the reply
 * next to the return value.
 */
namespace Dorlevel.WCF.DataCenter
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Dorlevel.Core;
    using Dorlevel.Data;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.Packages.Globals;

    /// <summary>
    /// ServiceKnownType registers the three resource types with the serializer, so instances of
    /// them can be read from messages where the declared parameter or return type does not name
    /// them. A new resource type sent through this contract needs its own entry here.
    /// </summary>
    [ServiceContract(Namespace="http://services.example/RedCode/20"), ServiceKnownType(typeof(CaptionResource)), ServiceKnownType(typeof(MultiLangCaptionResource)), ServiceKnownType(typeof(StringCaptionResource))]
    public interface IDataCenterChannel : ITestChannel
    {
        [OperationContract]
        void AddPackForGlobalList(string applicationId, RCOnePackage onePackage);
        /// <summary>
        /// The bool is the result; the reason text comes back as an out value in the same reply.
        /// </summary>
        [OperationContract]
        bool CheckModuleLicense(LogonDetail ld, int moduleId, out string licenseErrorReason);
        [OperationContract]
        bool CheckModuleProgramLicense(LogonDetail ld, int moduleId, int programId, out string licenseErrorReason);
        [OperationContract]
        void CloseDBSession(int dbSessionHandle);
        [OperationContract]
        string CalculateActiveDBPassword(LogonDetail logonDetail, string dbUserName, string dbPassword);
        [OperationContract]
        CustomFields GetCustomFieldsFromTable(LogonDetail logonDetail, string dbTableName);
        [OperationContract]
        ContainerDataValue[] GetContainerData(ContainerDataKey[] keys);
        [OperationContract]
        CustomFields GetCustomFields(LogonDetail logonDetail, string fullDALClassName);
        [OperationContract]
        GlobalRawData GetGlobalRawData(LogonDetail logonDetail);
        [OperationContract]
        string GetHtmlTemplate(LogonDetail logonDetail, string htmlTemplateType);
        [OperationContract]
        NDS GetNDS(LogonDetail logonDetail, int aUserId, int aModuleId, int aProgramId);
        [OperationContract]
        NFD[] GetNFD(LogonDetail logonDetail, int userId, int moduleId, int programId, string newFormName, string oldFormName);
        [OperationContract]
        RCNFD[] GetRCNFD(LogonDetail logonDetail, int userId, int moduleId, int programId, string newFormName, string oldFormName, List<string> ucList, List<string> popList);
        [OperationContract]
        PackSecurity GetPackSecurity(LogonDetail logonDetail, int aModuleId, int aProgramId);
        /// <summary>
        /// Unlike GetPackSecurity, the reply also has an out error text next to the returned
        /// PackSecurity.
        /// </summary>
        [OperationContract]
        PackSecurity GetPackSecurityByCheckingConditions(LogonDetail logonDetail, int aModuleId, int aProgramId, out string errorMessage);
        [OperationContract]
        ProgramList GetProgramList(LogonDetail logonDetail, int moduleId);
        [OperationContract]
        List<RCRawDataItem> GetParamsData(LogonDetail logonDetail);
        [OperationContract]
        UserParam GetUserParam(LogonDetail logonDetail, int aUserId);
        [OperationContract]
        List<RCRawDataItem> GetSiteMapData(LogonDetail[] logonDetails);
        /// <summary>
        /// Hashtable keys and values are serialized as untyped objects, so their runtime types must
        /// be known to the serializer on both sides.
        /// </summary>
        [OperationContract]
        Hashtable GetWebFormParameters(string[] paramKeys, LogonDetail logonDetail);
        [OperationContract]
        string GetResource(LogonDetail logonDetail, int aResId, int aModuleId);
        [OperationContract]
        string[] GetResources(LogonDetail logonDetail, List<LanguageResource> ResourceList);
        [OperationContract]
        void LoadPackageSecurityInformation(string applicationId);
        /// <summary>
        /// Returns in one round trip the int and GlobalRawData that OpenDBSession and
        /// GetGlobalRawData return in two calls.
        /// </summary>
        [OperationContract]
        void OpenDBSessionAndGetGlobalRawData(LogonDetail logonDetail, out int sessionId, out GlobalRawData data);
        /// <summary>
        /// Returns an int, the same type CloseDBSession takes as its handle.
        /// </summary>
        [OperationContract]
        int OpenDBSession(LogonDetail logonDetail);
        [OperationContract]
        void OperationLog(LogonDetail logonDetail, NPSData npsData, string tableName, string logMessage);
        [OperationContract]
        void RefreshCustomFields(LogonDetail logonDetail, string fullDALClassName);
        [OperationContract]
        ModulList GetModulList(LogonDetail logonDetail);
        [OperationContract]
        RCOnePackage[] GetAppPackages();
        [OperationContract]
        ServiceData[] GetServices(LogonDetail logonDetail);
        [OperationContract]
        string[] GetCompanyList(string appId);
        /// <summary>
        /// Like GetBranches, this returns an untyped Hashtable, so callers must cast its entries.
        /// </summary>
        [OperationContract]
        Hashtable GetEntities(string appId, string CompName);
        [OperationContract]
        Hashtable GetBranches(string appId, string CompName, int EntityCode);
    }

    /// <summary>
    /// Uses the same namespace as IDataCenterChannel, so messages for both contracts are qualified
    /// alike.
    /// </summary>
    [ServiceContract(Namespace="http://services.example/RedCode/20")]
    public interface ITestChannel
    {
        /// <summary>
        /// Takes no login data, so it can be called before any LogonDetail exists.
        /// </summary>
        [OperationContract]
        string TestCommunication();
    }
}
