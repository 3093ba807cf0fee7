// Stand-in for the RCFRBridge type library, the COM interface of the legacy desktop program that
// the Forerunner bridge (823_Dorlevel) serves (not served by any registry here): only the members
// this project's code calls, written from its callers.
using System;

namespace RCFRBridge
{
    /// <summary>Session and company settings the bridge exposes (Dorlevel.Forerunner.CommonBasisClass).</summary>
    public interface IRCBasisClass
    {
        IAccountRecord AccountRecord { get; }
        bool AdminUser { get; }
        short AdvancedSecuritySystem { get; }
        TFRApplicationEnvironment ApplicationEnv { get; }
        IApprovedVersion ApprovedVersion { get; }
        bool AutoOpTypeSupport { get; }
        bool ChangeAccCodePerOpType { get; }
        string CompanyName { get; }
        int ConcurrentUserCount { get; }
        string Currency { get; }
        ICustomPrm CustomParams { get; }
        string CustomerId { get; }
        string DataBaseName { get; }
        TFRDataBaseType DataBaseType { get; }
        bool DBCharConversion { get; }
        string DBHostName { get; }
        string DBDorlevelSecurityKey { get; }
        string DBPassword { get; }
        string DBSecurityKey { get; }
        string DecimalCurrency { get; }
        bool EMailSupport { get; }
        uint FiscalYear { get; }
        sbyte FXAccountingSupport { get; }
        bool FXRatioProcessing { get; }
        bool InternetAdminUser { get; }
        bool LogActive { get; }
        bool LoggingOldRecord { get; }
        TFRDorlevelCulture DorlevelCulture { get; }
        TFRLanguage DorlevelDil { get; }
        int DorlevelPrgId { get; }
        TFRDorlevelProgram DorlevelProgram { get; }
        TFRDorlevelSubPrg DorlevelSubPrgType { get; }
        int DorlevelUser { get; }
        int DorlevelUserGroupId { get; }
        string DorlevelUserName { get; }
        DateTime DorlevelUserTKilitBas { get; }
        DateTime DorlevelUserTKilitBit { get; }
        bool NFDSystem { get; }
        int PackUserCount { get; }
        bool PrivateCosting { get; }
        bool ProjectSupport { get; }
        bool ReportLoggingActive { get; }
        bool RightToLeftSupport { get; }
        bool ScriptingSystem { get; }
        string ServerName { get; }
        bool SMSSystem { get; }
        string SMTPServerName { get; }
        string SMTPUserName { get; }
        string SMTPUserPassword { get; }
        string TblWhrFieldName { get; }
        object TblWhrFNValue { get; }
        bool WorkPlaceSystem { get; }
        bool get_IsModuleInstalled(int Index);
    }

    /// <summary>Menu data of the running program (CommonBasisClass); no caller reads it through here.</summary>
    public interface INPSData
    {
    }

    public interface IApprovedVersion
    {
        ushort Major { get; }
        ushort Minor { get; }
        ushort Release { get; }
    }

    /// <summary>The OZELPRM custom parameters (Dorlevel.Forerunner.RCCustomParam).</summary>
    public interface ICustomPrm
    {
        int Count { get; }
        bool FindGrpVal(string GrpName, string KeyName);
        string get_Groups(int Index);
        string get_GrpStrValue(string GrpName, string KeyName);
        void set_Value(string Key, string Value);
    }

    public interface IAccountRecord
    {
        sbyte AccCodeLevelCount { get; }
        bool FixAccCodeLevel { get; }
        sbyte get_Levels(sbyte Index);
    }
}
