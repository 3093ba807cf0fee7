/*
 * Holds per-thread session state and a process-wide registry of package information. RCAppGlobal
 * maps an application id and package type to an RCOnePackage and remembers the first one
 * registered as the default. RCGlobals keeps one RCPackGlobal per thread. The RCGlobals methods
 * build it from a registered package, from a logon detail, or from raw data fetched over WCF, and
 * they can also adopt another thread's instance. The pack, database and session structs here are
 * the data-contract values that such a global carries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;
using Dorlevel.Data;
using Dorlevel.Core.Utility;

namespace Dorlevel.Packages.Globals
{
    [DataContract]
    public struct InternalPackType
    {
        [DataMember]
        public PackageType PType;
        [DataMember]
        public PackageMajorVersionType PMajorType;
        [DataMember]
        public PackageMinorVersionType PMinorType;
        [DataMember]
        public UInt16 MajorVersion;
        [DataMember]
        public UInt16 MinorVersion;
        [DataMember]
        public UInt16 ReleaseVersion;
        [DataMember]
        public string CustomerId;
        [DataMember]
        public int UserLicenseCount;
        [DataMember]
        public string ServerName;
        [DataMember]
        public bool SingleMachine;
        [DataMember]
        public string FR4XServiceId;
        [DataMember]
        public bool[] InstalledModules;

        /// <summary>
        /// Looks up the attribute on each read, so it returns null when no attribute on PackageType
        /// has an Index equal to PType.
        /// </summary>
        public PackageTypeAttribute PTypeAttribute
        {
            get
            {
                return PackageLib.GetPackageTypeAttribute(PType);
            }
        }
    }
    [DataContract]
    public struct InternalDBType
    {
        [DataMember]
        public DataBaseType DType;
        [DataMember]
        public string DServerName;
        [DataMember]
        public string DName;
        [DataMember]
        public string DUserName;
        [DataMember]
        public string DPassword;
        [DataMember]
        public string DApplicationName;
        [DataMember]
        public string DBSecurityKey;
        [DataMember]
        public string DBDorlevelSecurityKey;
        [DataMember]
        public object DBSegmentValue;
        [DataMember]
        public string DBEncodingName;

        internal Encoding fDBEncoding;

        public bool UseEncoding
        {
            get { return RCCoreLib.Assigned(DBEncodingName); }
        }

        /// <summary>
        /// Returns Encoding.Default when no encoding name is set. Otherwise it resolves the name
        /// once and caches it in fDBEncoding; because this is a struct, the cache lives only in the
        /// copy that read it.
        /// </summary>
        public Encoding DBEncoding
        {
            get
            {
                if (!UseEncoding)
                {
                    return Encoding.Default;
                }
                if (RCCoreLib.NotAssigned(fDBEncoding))
                {
                    fDBEncoding = Encoding.GetEncoding(DBEncodingName);
                }
                return fDBEncoding;
            }
        }

        /// <summary>
        /// MSSQL keeps the company in DName; other database types keep it in DUserName. The getter
        /// trims and upper-cases it, so " acme " reads as "ACME". For non-MSSQL types the setter
        /// writes the value into both DUserName and DPassword.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return (DType == DataBaseType.MSSQL ? DName : DUserName).Trim().ToUpper();
            }
            set
            {
                if (DType == DataBaseType.MSSQL)
                {
                    DName = value;
                }
                else
                {
                    DUserName = value;
                    DPassword = value;
                }
            }
        }
    }
    [Serializable]
    [DataContract]
    public struct InternalSessionType
    {
        /// <summary>
        /// Custom parameters are kept as one serialized "key=value;" string instead of a
        /// dictionary.
        /// </summary>
        [DataMember]
        private string fCustomParams;

        [DataMember]
        public Localization.DorlevelLanguageType Language;
        [DataMember]
        public Localization.DorlevelCultureType Culture;
        [DataMember]
        public bool RightToLeft;
        [DataMember]
        public bool ShowResourceId;
        [DataMember]
        public bool ShowDPartId;

        /// <summary>
        /// ClientName and LogonName are read from the environment on every call and are not data
        /// members, so after deserialization they describe the receiving machine.
        /// </summary>
        public string ClientName
        {
            get
            {
                return System.Environment.MachineName;
            }
        }

        public string LogonName
        {
            get
            {
                return System.Environment.UserName;
            }
        }

        /// <summary>
        /// Parses "a=1;b=2;" into a table, skips the empty entry after a trailing ';', and lets a
        /// later duplicate key win.
        /// </summary>
        private Hashtable GetCustomParamsHashtable()
        {
            Hashtable mHash = new Hashtable();
            if (RCCoreLib.Assigned(fCustomParams))
            {
                string[] mStr = fCustomParams.Split(';');
                foreach (string mParam in mStr)
                {
                    if (mParam != string.Empty)
                    {
                        string[] mParamStr = mParam.Split('=');
                        mHash[mParamStr[0]] = mParamStr[1];
                    }
                }
            }
            return mHash;
        }

        /// <summary>
        /// The first parameter is stored as "key=value" with no separator. Later calls rebuild the
        /// whole string with a ';' after every pair, in Hashtable enumeration order, so adding b=2
        /// to "a=1" gives both pairs in either order. Adding an existing key replaces its value.
        /// </summary>
        public void AddCustomParam(string key, string value)
        {
            if (RCCoreLib.Assigned(fCustomParams))
            {
                Hashtable mHash = GetCustomParamsHashtable();
                mHash[key] = value;
                StringBuilder mFCustomParams = new StringBuilder();
                foreach (DictionaryEntry mDE in mHash)
                {
                    mFCustomParams.Append(mDE.Key.ToString());
                    mFCustomParams.Append("=");
                    mFCustomParams.Append(mDE.Value.ToString());
                    mFCustomParams.Append(";");
                }
                fCustomParams = mFCustomParams.ToString();
            }
            else
            {
                fCustomParams = key + '=' + value;
            }
        }

        /// <summary>
        /// Returns an empty string, not null, when there are no parameters or the key is absent.
        /// </summary>
        public string GetCustomParam(string key)
        {
            if (RCCoreLib.Assigned(fCustomParams))
            {
                Hashtable mHash = GetCustomParamsHashtable();
                object mObj = mHash[key];
                if (RCCoreLib.Assigned(mObj))
                {
                    return mObj.ToString();
                }
            }
            return string.Empty;
        }
    }
    /// <summary>
    /// Used as the registry key in RCAppGlobal.
    /// </summary>
    public struct AppPackageKey
    {
        public string AppId;
        public PackageType Package;

        public override string ToString()
        {
            return AppId + '_' + Convert.ToString(Package);
        }

        /// <summary>
        /// Hashes the "AppId_Package" text. Equality falls back to the default field-by-field
        /// comparison of structs, so a newly built key with the same values finds the stored entry.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }

    /// <summary>
    /// A process-wide registry of RCOnePackage entries by application id and package type. The
    /// first entry added becomes the default that the parameterless RCGlobals.MakeGlobals uses.
    /// </summary>
    public static class RCAppGlobal
    {
        private static Hashtable FPackList;
        private static PackageType FFirstPackage;
        internal static string FFirstAppId;

        internal static AppPackageKey GetKey(string appId, PackageType rcPackage)
        {
            AppPackageKey mKey = new AppPackageKey();
            mKey.AppId = appId;
            mKey.Package = rcPackage;
            return mKey;
        }

        private static object GetObject(string AppId, PackageType RCPackage)
        {
            return FPackList[GetKey(AppId, RCPackage)];
        }

        /// <summary>
        /// Runs Clear once so that the table exists before the first AddPack or lookup.
        /// </summary>
        static RCAppGlobal()
        {
            Clear();
        }

        public static void Clear()
        {
            FPackList = new Hashtable();
            FFirstPackage = PackageType.NONE;
            FFirstAppId = "";
        }
        /// <summary>
        /// A repeated key overwrites the earlier entry. The first-package fields are set only while
        /// FFirstPackage is NONE, so adding a NONE package leaves the slot open for the next one.
        /// </summary>
        public static void AddPack(string AppId, PackageType RCPackage, RCOnePackage PackageInformation)
        {

            FPackList[GetKey(AppId, RCPackage)] = PackageInformation;
            if (FFirstPackage == PackageType.NONE)
            {
                FFirstPackage = RCPackage;
                FFirstAppId = AppId;
            }

        }

        public static bool CheckPage(string appId, PackageType packageType)
        {
            return RCCoreLib.Assigned(GetObject(appId, packageType));
        }

        /// <summary>
        /// Raises an RCException when the pair was never registered, instead of returning null as
        /// CheckPage would report.
        /// </summary>
        public static RCOnePackage GetPackage(string AppId, PackageType RCPackage)
        {
            object Pack = GetObject(AppId, RCPackage);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(Pack), typeof(RCException<RCPackGlobal>), "Package does not have an application global information");
            return (RCOnePackage)Pack;
        }

        public static void CheckAppGlobal()
        {
            if (FFirstPackage == PackageType.NONE)
            {
                RCCoreLib.RaiseErr(typeof(RCException<RCPackGlobal>), "Application global object does not have any package information");
            }
        }

        public static PackageType FirstPackage
        {
            get
            {
                return FFirstPackage;
            }
        }

        public static string FirstAppId
        {
            get
            {
                return FFirstAppId;
            }
        }

        /// <summary>
        /// Copies the values into a new array each time, in Hashtable order rather than in
        /// insertion order.
        /// </summary>
        public static RCOnePackage[] AppPackages
        {
            get
            {
                List<RCOnePackage> mPlist = new List<RCOnePackage>(FPackList.Count);
                foreach (DictionaryEntry mDE in FPackList)
                {
                    mPlist.Add((RCOnePackage)mDE.Value);
                }
                return mPlist.ToArray();
            }
        }
    }

    public static class RCGlobals
    {
        /// <summary>
        /// Because of ThreadStatic, each thread starts with null and must build its own global or
        /// adopt one through MakeSessionGlobalByRCGlobal.
        /// </summary>
        [ThreadStatic]
        private static RCPackGlobal FRCGlobal;

        #region Private methods
        /// <summary>
        /// Goes through Current, so the thread's global must already exist. It copies user,
        /// company, segment, session and application id, then names the database session after
        /// DBSessionId.
        /// </summary>
        private static void PrepareGlobalSessionByLogonDetail(LogonDetail logonDetail)
        {
            RCGlobals.Current.CurrentUser.UGroupId = logonDetail.UserGrpId;
            RCGlobals.Current.CurrentUser.UId = logonDetail.UserId;
            RCGlobals.Current.CurrentUser.UName = logonDetail.UserName;
            RCGlobals.Current.CurrentUser.Admin = logonDetail.IsAdmin;
            RCGlobals.Current.CurrentDB.CompanyName = logonDetail.DatabaseName;
            RCGlobals.Current.CurrentDB.DBSegmentValue = logonDetail.PackageSegmentValue;
            RCGlobals.Current.CurrentSession = logonDetail.Session;
            RCGlobals.Current.ApplicationId = logonDetail.ApplicationId;

            SetSessionName(logonDetail.DBSessionId);
        }
        /// <summary>
        /// The application name becomes "RC20_" plus the id, so id 57 gives "RC20_57".
        /// </summary>
        private static void SetSessionName(string SessionId)
        {
            RCGlobals.Current.CurrentDB.DApplicationName = "RC20_" + SessionId;
        }

        private static void SetSessionName(int dbSessionId)
        {
            SetSessionName(dbSessionId.ToString());
        }
        /// <summary>
        /// The factory picks the RCPackGlobal type by package type, and the result replaces this
        /// thread's global without any check.
        /// </summary>
        private static void CreateNewRCGlobalByOnePack(RCOnePackage onePackageInformation)
        {
            FRCGlobal = RCPackGlobalFactory.NewGlobalFactory(onePackageInformation.PackType.PType);
            FRCGlobal.CurrentDB = onePackageInformation.DBType;
            FRCGlobal.CurrentPack = onePackageInformation.PackType;
        }
        #endregion

        public static bool CheckGlobals
        {
            get
            {
                return RCCoreLib.Assigned(FRCGlobal);
            }
        }

        internal static void GlobalObjectMustBeExist()
        {
            RCCoreLib.RaiseErrByCondition(!RCGlobals.CheckGlobals, "Session global object cannot be null");
        }

        /// <summary>
        /// Raises an error instead of returning null when this thread has no global.
        /// </summary>
        public static RCPackGlobal Current
        {
            get
            {
                GlobalObjectMustBeExist();
                return FRCGlobal;
            }
        }

        /// <summary>
        /// Raises an error if this thread already has a global. The Safe overloads skip creation in
        /// that case, and MakeSessionGlobal clears the global first.
        /// </summary>
        public static void MakeGlobals(string AppId, PackageType Package)
        {
            RCCoreLib.RaiseErrByCondition(RCGlobals.CheckGlobals, "Cannot create multiple instance for Current property");
            CreateNewRCGlobalByOnePack(RCAppGlobal.GetPackage(AppId, Package));
            RCGlobals.Current.ApplicationId = AppId;
        }

        public static void SafeMakeGlobals(string AppId, PackageType Package)
        {
            if (!RCGlobals.CheckGlobals)
            {
                MakeGlobals(AppId, Package);
            }
        }

        /// <summary>
        /// CheckAppGlobal raises an error when nothing is registered, before the first package is
        /// used as the default.
        /// </summary>
        public static void MakeGlobals()
        {
            //Current uygulamasının boş olma ihtimaline karşı kontrollerle birlikte çağırıyorum
            RCAppGlobal.CheckAppGlobal();
            MakeGlobals(RCAppGlobal.FFirstAppId, RCAppGlobal.FirstPackage);
        }

        public static void SafeMakeGlobals()
        {
            //Current uygulamasının boş olma ihtimaline karşı kontrollerle birlikte çağırıyorum
            RCAppGlobal.CheckAppGlobal();
            SafeMakeGlobals(RCAppGlobal.FFirstAppId, RCAppGlobal.FirstPackage);
        }

        public static void ClearCurrentObject()
        {
            RCGlobals.FRCGlobal = null;
        }

        public static void MakeSessionGlobal(RCOnePackage package)
        {
            CreateNewRCGlobalByOnePack(package);
        }

        /// <summary>
        /// Clears first, so that MakeGlobals does not refuse a second instance on this thread.
        /// </summary>
        public static void MakeSessionGlobal(string applicationId, PackageType Package, string SessionId)
        {
            RCGlobals.ClearCurrentObject();

            RCGlobals.MakeGlobals(applicationId, Package);
            SetSessionName(SessionId);
        }

        /// <summary>
        /// Passes an empty session id, which briefly gives "RC20_";
        /// PrepareGlobalSessionByLogonDetail then renames the session from DBSessionId.
        /// </summary>
        public static void MakeSessionGlobal(LogonDetail logonDetail)
        {
            MakeSessionGlobal(logonDetail.ApplicationId, logonDetail.Package, "");
            PrepareGlobalSessionByLogonDetail(logonDetail);
        }

        /// <summary>
        /// The factory, and with it the channel, is disposed once the raw data has been applied to
        /// this thread.
        /// </summary>
        public static void MakeSessionGlobalByWCF(LogonDetail logonDetail)
        {
            using (DataCenterFactory mFactory = DataCenterFactory.CreateInstance())
            {
                IDataCenterChannel mService = mFactory.Channel;
                GlobalRawData mRawData = mService.GetGlobalRawData(logonDetail);

                RCGlobals.MakeSessionGlobalByRawData(logonDetail, mRawData);
            }
        }

        /// <summary>
        /// After the logon details are applied, the pack and database settings are assigned again
        /// from the raw package information and the FSDP value is stored.
        /// </summary>
        public static void MakeSessionGlobalByRawData(LogonDetail logonDetail, GlobalRawData globalRawData)
        {
            RCGlobals.ClearCurrentObject();
            CreateNewRCGlobalByOnePack(globalRawData.OnePackageInformation);
            PrepareGlobalSessionByLogonDetail(logonDetail);
            RCGlobals.Current.CurrentPack = globalRawData.OnePackageInformation.PackType;
            RCGlobals.Current.CurrentDB = globalRawData.OnePackageInformation.DBType;
            RCGlobals.Current.CurrentFSDP = globalRawData.FSDP;

        }

        /// <summary>
        /// Shares the same instance with the source thread, so changes made on either thread are
        /// seen by both.
        /// </summary>
        public static void MakeSessionGlobalByRCGlobal(RCPackGlobal sourceThreadRCPackGlobal)
        {
            RCGlobals.FRCGlobal = sourceThreadRCPackGlobal;
        }
    }
}
