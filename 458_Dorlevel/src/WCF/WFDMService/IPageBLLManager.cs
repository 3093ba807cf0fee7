/*
 * Declares the page-level WCF contract, which extends ITestChannel. InvokeBLL and InvokeService
 * take all their arguments in one Hashtable and return an Object. They list DataTable as a known
 * type so that a table can come back, and they declare RCExceptionDetail as their fault. The other
 * operations, most of which take logon details, load and save theme code, home page URL, user
 * settings and grid customization. They also check code values, look up descriptions and distinct
 * column values, and read or refresh module parameters.
 */
using System;
using System.Collections;
using System.ServiceModel;

using Dorlevel.Core.Data;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI.Grid;
using Dorlevel.Customization;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.WCF.WFDMService
{
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE)]
    [AllowNonSerializableTypes]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeHelper))]
    public interface IPageBLLManager : Dorlevel.WCF.DataCenter.ITestChannel
    {
        [OperationContract]
        [FaultContract(typeof(Dorlevel.Core.RCExceptionDetail))]
        [ServiceKnownType(typeof(System.Data.DataTable))]
        Object InvokeBLL(Hashtable allParams);

        [OperationContract]
        [FaultContract(typeof(Dorlevel.Core.RCExceptionDetail))]
        [ServiceKnownType(typeof(System.Data.DataTable))]
        Object InvokeService(Hashtable allParams);

        [OperationContract]
        [ServiceKnownType(typeof(NECODALRoot))]
        NECODALRoot GetModuleParameter(LogonDetail logonDetail, string catalogDMTypeName);

        #region THEME_CODE

        [OperationContract]
        void SaveThemeCode(LogonDetail logonDetail, String themeCode);

        [OperationContract]
        String LoadThemeCode(LogonDetail logonDetail);
        #endregion

        #region HOME_PAGE_URL

        /// <summary>
        /// Unlike LoadThemeCode, this returns the URL through an out parameter rather than as a
        /// return value.
        /// </summary>
        [OperationContract]
        void LoadHomePageURL(LogonDetail logonDetail, out String url);
        
        [OperationContract]
        void SaveHomePageURL(LogonDetail logonDetail, String url);
        #endregion

        #region User Settings
        [OperationContract]
        RCUserSettings LoadUserSettings(LogonDetail logonDetail, UserSettingType usrSetType);
        
        /// <summary>
        /// Takes no logon details, so the defaults it returns depend only on the setting type.
        /// </summary>
        [OperationContract]
        RCUserSettings LoadDefaultUserSettings(UserSettingType usrSetType);
        
        [OperationContract]
        void SaveUserSettings(LogonDetail logonDetail, RCUserSettings rcUsrSet,UserSettingType usrSetType);

        #endregion


        [OperationContract]
        Boolean CheckCodeIdValue(LogonDetail logonDetail, string codeId, string codeValue);

        [OperationContract]
        String GetLookUpDesc(LogonDetail logonDetail, String value, POPForLookUp[] lookUps);

        [OperationContract]
        Hashtable GetDistinctValues(LogonDetail logonDetail, String dmTypeName, String columnName);

        [OperationContract]
        int GetPagePartViewType(LogonDetail logonDetail, String key);

        #region Grid Customization 

        /// <summary>
        /// The level and grid key together select the settings; LoadGridCustomization takes the
        /// same pair to read them back.
        /// </summary>
        [OperationContract]
        void SaveGridCustomization(LogonDetail logonDetail, CustomizationDivisionType level, String gridKey, GridCustomizationData gridData);

        [OperationContract]
        GridCustomizationData LoadGridCustomization(LogonDetail logonDetail, CustomizationDivisionType level, String gridKey);
        #endregion

        [OperationContract]
        void RefreshModuleParameter(LogonDetail logonDetail, string catalogDMTypeName);
    }
}
