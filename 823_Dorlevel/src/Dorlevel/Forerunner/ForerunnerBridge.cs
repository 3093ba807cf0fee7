/*
 * Exposes the current package, database, session and user settings through the RCFRBridge
 * interfaces, mostly by reading RCGlobals.Current at the moment each getter is called.
 * CommonBasisClass is the central adapter: it builds RCApprovedVersion snapshots, lazily creates
 * an RCCustomParam from the OZELPRM table and keeps it, along with the SMS flag, in a per-instance
 * Hashtable, and fetches user parameters once through the DataCenterFactory channel. UserRights
 * asks the same channel for a PackSecurity for each module/program pair and wraps it in
 * ProgSecurity, while BridgeCommand runs caller-supplied command text on a default connection.
 * RCAccountRecord and RCIntegration wrap one DataRow in an FRDataRow and read named columns from
 * it. Almost every setter throws the exception built by RCLegacyLib.NotImplemented, so these
 * objects act as read-only views.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Data.OleDb;
using Microsoft.Win32;
using Dorlevel.Core;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;
using Dorlevel.Security;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;

namespace Dorlevel.Forerunner
{
    #region Assembly sınıf tanımları




    //****************** :::::::::::::::::::::::::::::::::::::::: ****************************
  
    public sealed class ProgSecurity : RCFRBridge.IProgramSecurity, RCFRBridge.IRedCode
    {
        /// <summary>
        /// The Delete, Insert, Query and Update getters each forward to the matching Allow flag on
        /// this object at the time they are read.
        /// </summary>
        private PackSecurity PackSec;
        /// <summary>
        /// Both start at -1, and nothing in this class assigns them, so the two interface getters
        /// below report -1.
        /// </summary>
        private int DorlevelModule = -1, DorlevelProgram = -1;

        public ProgSecurity(PackSecurity PckSec){
            PackSec = PckSec;
        }

        bool RCFRBridge.IProgramSecurity.Delete {
            get{
                return PackSec.AllowDelete;
            }
        }

        bool RCFRBridge.IProgramSecurity.Insert {
            get{
                return PackSec.AllowInsert;
            }
        }

        int RCFRBridge.IProgramSecurity.DorlevelModule {
            get{
                return this.DorlevelModule;
            }
        }

        int RCFRBridge.IProgramSecurity.DorlevelProgram {
            get{
                return this.DorlevelProgram;
            }
        }

        bool RCFRBridge.IProgramSecurity.Query {
            get{
                return PackSec.AllowQuery;
            }
        }

        bool RCFRBridge.IProgramSecurity.Update {
            get{
                return PackSec.AllowUpdate;
            }
        }
    }

    public sealed  class UserRights : RCFRBridge.IUserRights, RCFRBridge.IRedCode
    {
        DataCenterFactory fDCFactory;
        LogonDetail fLogonDetail;

        /// <summary>
        /// Only the factory and logon detail are kept, so that each GetProgramSecurity call can
        /// pass the logon detail along with its channel request.
        /// </summary>
        public UserRights(DataCenterFactory DF, LogonDetail LD){
            fLogonDetail = LD;
            fDCFactory = DF;
        }
        /// <summary>
        /// Makes a new channel request on every call and caches nothing, so repeated lookups for
        /// the same module and program each cost a service call. The returned PackSecurity is
        /// wrapped as it is, without being inspected.
        /// </summary>
        public RCFRBridge.IProgramSecurity GetProgramSecurity(int NModule, int NProgram)
        {
            return new ProgSecurity( fDCFactory.Channel.GetPackSecurity(fLogonDetail, NModule, NProgram));
        }
    }

    public sealed  class BridgeCommand : RCFRBridge.IBridgeCommand, RCFRBridge.IRedCode
    {
        
        /// <summary>
        /// Null until the setter is called. Execute passes this text to the command unchanged.
        /// </summary>
        private string fCommandText;

        /// <summary>
        /// CommandText must be set first. A connection is obtained on every call. The nested using
        /// blocks dispose the command before the connection, even when ExecuteNonQuery throws, and
        /// the affected-row count is discarded.
        /// </summary>
        public void Execute(){
            using(IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection()){
                using(IDbCommand command = conn.CreateCommand()){
                    command.CommandText = fCommandText;
                    command.ExecuteNonQuery();
                }
            }
        }

        public string CommandText {
            get { 
                return fCommandText;
            }
            set {
                fCommandText = value;
            }
        }
    }

    /// <summary>
    /// Yönetim pakedinden gelen onaylı versiyon legacy sınıfı arayüzü
    /// </summary>
    internal sealed class RCApprovedVersion : RCFRBridge.IApprovedVersion
    {
        /// <summary>
        /// Version parts are fixed at construction and the setters below throw, so an instance is a
        /// read-only snapshot of the three numbers passed in.
        /// </summary>
        private ushort fMajor;
        private ushort fMinor;
        private ushort fRelease;
        public RCApprovedVersion(ushort aMajor, ushort aMinor, ushort aRelease)
        {
            fMajor = aMajor;
            fMinor = aMinor;
            fRelease = aRelease;
        }

        public ushort Major
        {
            get { return fMajor; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public ushort Minor
        {
            get { return fMinor; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public ushort Release
        {
            get { return fRelease; }
            set { throw RCLegacyLib.NotImplemented(); }
        }
    }

    /// <summary>
    /// ÖZELPRM legacy sınıfı arayüzü
    /// </summary>
    internal class RCCustomParam : RCFRBridge.ICustomPrm
    {
        /// <summary>
        /// One parameter entry. The group and key names are stored beside the value because the
        /// dictionary key is only a hash string and cannot be turned back into names for get_Groups
        /// and get_Keys.
        /// </summary>
        private class PrgItem
        {
            public object Value;
            public string GroupName = String.Empty;
            public string KeyName = String.Empty;

            public PrgItem(string GroupName, string KeyName, object Value)
            {
                this.GroupName = GroupName;
                this.KeyName = KeyName;
                this.Value = Value;
            }
        }

        /// <summary>
        /// Maps GetKey hash strings to PrgItem objects while keeping insertion order. That order is
        /// what lets the int-indexed getters walk the entries in load order.
        /// </summary>
        private System.Collections.Specialized.OrderedDictionary fPrmOrderedDict = new System.Collections.Specialized.OrderedDictionary();

        /// <summary>
        /// PrgItemList'de verilen anahtara karşı gelen elemanın değerini döndürür.
        /// </summary>
        /// <param name="Key">Aranacak anahtar. GetKey ile alınabilir.</param>
        private object IntGetValue(string Key)
        {
            // For a missing key, the OrderedDictionary indexer returns null, and that case goes to
            // RaiseErr. The trailing return 0 is reached only if RaiseErr returns.
            PrgItem objPrgItem = (PrgItem)fPrmOrderedDict[Key];
            if (RCCoreLib.Assigned(objPrgItem)) return objPrgItem.Value;
            RCCoreLib.RaiseErr(typeof(RCException<RCCustomParam>), "invalid group and key pair.");
            return 0;
        }

        private string GetKey(string Grp, string Key)
        {
            // Concatenates group and key and uses the string form of their hash code as the
            // dictionary key, so every lookup by names must go through here to match stored
            // entries. string.GetHashCode is not guaranteed to be stable across processes, so
            // these keys only have meaning inside this dictionary.
            return (Grp + Key).GetHashCode().ToString();
        }

        private object GetValue(string Grp, string Key)
        {
            return IntGetValue(GetKey(Grp, Key));
        }

        private object GetValueByIndex(int Index)
        {
            // Reads by position in insertion order. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException from the OrderedDictionary indexer.
            return ((PrgItem)fPrmOrderedDict[Index]).Value;
        }

        private object GetKeyByIndex(int Index)
        {
            return ((PrgItem)fPrmOrderedDict[Index]).KeyName;
        }

        /// <summary>
        /// Insert-or-update, used by set_Value. Unlike AddPrgItem, an existing entry gets its value
        /// replaced, while its group and key names stay as they were first stored.
        /// </summary>
        private void IntAddPrgItem(string Key, String Value, String GrpName, String KeyName)
        {
            if (!fPrmOrderedDict.Contains(Key))
                fPrmOrderedDict.Add(Key, new PrgItem(GrpName, KeyName, Value));
            else
                ((PrgItem)fPrmOrderedDict[Key]).Value = Value;
        }

        /// <summary>
        /// Eğer grup ve anahtar çifti yoksa yeni eleman ekler.
        /// </summary>
        /// <param name="GrpName">Eklenecek grup</param>
        public void AddPrgItem(string GrpName, string KeyName, string IntObj)
        {
            // Insert-only. When the pair already exists, the call is ignored and the first value
            // is kept, so duplicate rows in OZELPRM resolve to the earliest one.
            String Key = GetKey(GrpName, KeyName);
            if (!fPrmOrderedDict.Contains(Key))
                fPrmOrderedDict.Add(Key, new PrgItem(GrpName, KeyName, IntObj));
        }

        public RCCustomParam()
        {
            // Entries are loaded here from whatever OZELPRM table is current at construction. If
            // no data set or no table is present, the object starts empty.
            LoadPrgItems();
        }

        public  int Count
        {
            get { return fPrmOrderedDict.Count; }
        }

        public bool FindGrpVal(string GrpName, string KeyName)
        {
            return fPrmOrderedDict.Contains(GetKey(GrpName, KeyName));
        }

        public string get_Groups(int Index)
        {
            return ((PrgItem)fPrmOrderedDict[Index]).GroupName;
        }

        /// <summary>
        /// The value stored for loaded rows is a string, so Convert parses it using the current
        /// culture. Text that does not parse throws FormatException; for example, "12" gives 12
        /// from get_GrpIntVal, but "abc" throws.
        /// </summary>
        public System.DateTime get_GrpDateVal(string GrpName, string KeyName)
        {
            return Convert.ToDateTime(GetValue(GrpName, KeyName));
        }

        public double get_GrpDblVal(string GrpName, string KeyName)
        {
            return Convert.ToDouble(GetValue(GrpName, KeyName));
        }

        public int get_GrpIntVal(string GrpName, string KeyName)
        {
            return Convert.ToInt32(GetValue(GrpName, KeyName));
        }

        public string get_GrpStrValue(string GrpName, string KeyName)
        {
            // Calls ToString on the stored object. Values written through AddPrgItem or set_Value
            // are strings, so they come back unchanged.
            return GetValue(GrpName, KeyName).ToString();
        }

        public string get_Keys(int Index)
        {
            return GetKeyByIndex(Index).ToString();
        }

        public string get_Values(int Index)
        {
            return GetValueByIndex(Index).ToString();
        }

        /// <summary>
        /// Maps the GRUPKOD, ANAHTAR and DEGER columns to group, key and value. The method is
        /// public and can be called again. Because AddPrgItem never overwrites, a reload only adds
        /// new pairs and does not refresh values that changed in the table.
        /// </summary>
        public void LoadPrgItems()
        {
            if(RCCoreLib.NotAssigned(RCGlobals.Current.CurrentFSDP)) return;
            var objDataTable = RCGlobals.Current.CurrentFSDP.Tables["OZELPRM"];
            if(RCCoreLib.NotAssigned(objDataTable)) return;
            for (var i = 0; i < objDataTable.Rows.Count; i++)
            {
                var frdr = new FRDataRow(objDataTable.Rows[i]);
                this.AddPrgItem(frdr.FieldByName("GRUPKOD").AsString, frdr.FieldByName("ANAHTAR").AsString, frdr.FieldByName("DEGER").AsString);
            }
        }

        /// <summary>
        /// Unlike the Grp getters, Key is used directly as the dictionary key without GetKey
        /// hashing. A string that matches no stored key raises the invalid group and key error.
        /// </summary>
        public string get_Value(string Key)
        {
            return IntGetValue(Key).ToString();
        }

        public void set_Value(string Key, string Value)
        {
            // Entries created this way have empty group and key names, so get_Groups and get_Keys
            // return empty strings at their positions.
            IntAddPrgItem(Key, Value, "", "");
        }
    }

    /// <summary>
    /// Virtual getters mostly return fixed defaults (false, null or set strings) that a subclass
    /// can override. Non-virtual ones read live session, package, user or database state.
    /// </summary>
    internal class CommonBasisClass : RCFRBridge.IRCBasisClass, RCFRBridge.INPSData, RCFRBridge.IRedCode
    {
        #region Private Fields
        /// <summary>
        /// Per-instance lazy store holding the SMS flag under "smssystem" and the custom parameter
        /// object under "customParams". Entries are never cleared, so they reflect the data set as
        /// it was when each was first read.
        /// </summary>
        private System.Collections.Hashtable fCache = new System.Collections.Hashtable();
        private DataCenterFactory FDCF;
        private LogonDetail fLogonDetail;
        private Dorlevel.Data.UserParam fUserParam;

        #endregion

        #region Private methods
        #region private properties

        #region private UserParameters
        /// <summary>
        /// Oturumdaki kullanıcının parametrelerini ilk erişimde veri merkezinden alır.
        /// </summary>
        private Dorlevel.Data.UserParam UserParameters
        {
            get
            {
                // Fetched through the channel only on first access. Later reads, including both
                // lock dates, reuse the same object for the lifetime of this instance.
                if (RCCoreLib.NotAssigned(fUserParam))
                {
                    fUserParam = DCF.Channel.GetUserParam(fLogonDetail, fLogonDetail.UserId);
                }
                return fUserParam;
            }
        }
        #endregion

        #endregion
        #endregion

        #region Protected Methods

        protected DataSet fFSDP
        {
            get
            {
                // Read from RCGlobals on every access rather than stored, so the properties that
                // use it see whichever data set is current at call time.
                return RCGlobals.Current.CurrentFSDP;
            }
        }

        protected Hashtable Cache
        {
            get { return fCache; }
        }

        #endregion



        #region Constructors
        /// <summary>
        /// Only the factory and logon detail are stored. Everything else is read from RCGlobals, or
        /// fetched through the channel, when a property is used.
        /// </summary>
        public CommonBasisClass(LogonDetail logonDetail, DataCenterFactory dcf)
            : base()
        {
            FDCF = dcf;
            fLogonDetail = logonDetail;
        }
        #endregion


        public DataCenterFactory DCF
        {
            get { return FDCF; }
        }


        #region RCBasisClass Overrides
        #region RCBasisClass Properties

        /// <summary>
        /// The ForerunnerName attribute on each member carries its alternate name. This getter
        /// throws rather than returning an RCAccountRecord.
        /// </summary>
        [ForerunnerName("Muh_Ozel")]
        public virtual RCFRBridge.IAccountRecord AccountRecord
        {
            get { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("AdminMi")]
        public bool AdminUser { get { return RCGlobals.Current.CurrentUser.Admin; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("IleriGuvenlikSistemi")]
        public virtual short AdvancedSecuritySystem { get { return 0; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("DorlevelAppEnv")]
        public RCFRBridge.TFRApplicationEnvironment ApplicationEnv { get { return RCFRBridge.TFRApplicationEnvironment.aeServer; } set { throw RCLegacyLib.NotImplemented(); } }

        /// <summary>
        /// Creates a new RCApprovedVersion on each read from the current package's major, minor and
        /// release numbers.
        /// </summary>
        [ForerunnerName("OnayliVer")]
        public RCFRBridge.IApprovedVersion ApprovedVersion { get { return new RCApprovedVersion(RCGlobals.Current.CurrentPack.MajorVersion, RCGlobals.Current.CurrentPack.MinorVersion, RCGlobals.Current.CurrentPack.ReleaseVersion); } }

        [ForerunnerName("Otomatik_Islem_Tipi")]
        public virtual bool AutoOpTypeSupport { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("IslTipBazHesKodDegisim")]
        public virtual bool ChangeAccCodePerOpType { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("Sirk_Adi")]
        public virtual string CompanyName { get { return null; } set { throw RCLegacyLib.NotImplemented(); } }

        /// <summary>
        /// Wraps the USERPARAM table itself, not one of its rows, in an FRDataRow and reads
        /// MAX_ENTERENCE as an integer. Nothing is cached, so every read goes back to the data set.
        /// </summary>
        [ForerunnerName("Concurrent_User_Cnt")]
        public int ConcurrentUserCount { get { return new FRDataRow(fFSDP.Tables["USERPARAM"]).FieldByName("MAX_ENTERENCE").AsInteger; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("TamSayiParaBr")]
        public virtual string Currency { get { return "YTL"; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("CustomerId")]
        public string CustomerId { get { return RCGlobals.Current.CurrentPack.CustomerId; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("AutoTranslateChar")]
        public bool DBCharConversion
        {
            // Inverted flag: character conversion is reported as on exactly when the database does
            // not use encoding.
            get { return !RCGlobals.Current.CurrentDB.UseEncoding; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("DB_HostName")]
        public string DBHostName { get { return RCGlobals.Current.CurrentDB.DServerName; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("DBNetSecurityKey")]
        public string DBDorlevelSecurityKey
        {
            get { return RCGlobals.Current.CurrentDB.DBDorlevelSecurityKey; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("DB_PassWord")]
        public string DBPassword { get { return RCGlobals.Current.CurrentDB.DPassword; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("DBSecurityKey")]
        public string DBSecurityKey { get { return RCGlobals.Current.CurrentDB.DBSecurityKey; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("DB_UserName")]
        public string DBUserName { get { return RCGlobals.Current.CurrentDB.DUserName; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("DataBaseType")]
        public RCFRBridge.TFRDataBaseType DataBaseType
        {
            get
            {
                // Any database type other than MSSQL is reported as dbAccess.
                Dorlevel.Database.DataBaseType dbt = RCGlobals.Current.CurrentDB.DType;
                if (dbt == Dorlevel.Database.DataBaseType.MSSQL)
                    return RCFRBridge.TFRDataBaseType.dbSQLServer;
                else return RCFRBridge.TFRDataBaseType.dbAccess;
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("OndalikParaBr")]
        public virtual string DecimalCurrency { get { return "YKr"; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("EPosta_Uygulamasi")]
        public virtual bool EMailSupport { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("KurFarkiIsle")]
        public virtual bool FXRatioProcessing { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        /// <summary>
        /// Taken from the local clock on each read. Convert.ToUInt16 narrows the year before it
        /// widens to uint, which loses nothing for four-digit years.
        /// </summary>
        [ForerunnerName("SirketYili")]
        public virtual uint FiscalYear { get { return Convert.ToUInt16(DateTime.Today.Year); } set { throw RCLegacyLib.NotImplemented(); } }

        /// <summary>
        /// Returns the character code of 'H', which is 72 and fits in an sbyte, so Convert.ToSByte
        /// does not overflow.
        /// </summary>
        [ForerunnerName("Dovizli_Muhasebe")]
        public virtual sbyte FXAccountingSupport { get { return Convert.ToSByte('H'); } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("LimitsizUser")]
        public bool InternetAdminUser { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        /// <summary>
        /// Reads the LOG table on each access, like LoggingOldRecord and ReportLoggingActive. Only
        /// a stored value of exactly 1 gives true; 0, 2 or any other integer reads as false.
        /// </summary>
        [ForerunnerName("Log")]
        public bool LogActive { get { return new FRDataRow(fFSDP.Tables["LOG"]).FieldByName("LOGACTIVE").AsInteger.Equals(1); } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("OldLogRec")]
        public bool LoggingOldRecord { get { return new FRDataRow(fFSDP.Tables["LOG"]).FieldByName("KEEPOLD").AsInteger.Equals(1); } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("NFDVarMi")]
        public virtual bool NFDSystem { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("Dorlevel_Dil")]
        public RCFRBridge.TFRLanguage DorlevelDil
        {
            get
            {
                // Only English, French, German and Russian are mapped explicitly. Every other
                // session language falls back to Turkish.
                switch (RCGlobals.Current.CurrentSession.Language)
                {
                    case Localization.DorlevelLanguageType.nltEN:
                        return RCFRBridge.TFRLanguage.lngEnglish;
                    case Localization.DorlevelLanguageType.nltFrench:
                        return RCFRBridge.TFRLanguage.lngFrench;
                    case Localization.DorlevelLanguageType.German:
                        return RCFRBridge.TFRLanguage.lngGerman;
                    case Localization.DorlevelLanguageType.nltRU:
                        return RCFRBridge.TFRLanguage.lngRussian;
                    default:
                        return RCFRBridge.TFRLanguage.lngTurkish;
                }
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("DorlevelSubPrg")]
        public RCFRBridge.TFRDorlevelSubPrg DorlevelSubPrgType
        {
            get
            {
                PackageMinorVersionType minortype = RCGlobals.Current.CurrentPack.PMinorType;
                // Professional maps to sptDefault, and any minor type not listed here becomes
                // sptStandart.
                switch (minortype)
                {
                    case PackageMinorVersionType.MinorProfessional: return RCFRBridge.TFRDorlevelSubPrg.sptDefault;
                    case PackageMinorVersionType.MinorGroup: return RCFRBridge.TFRDorlevelSubPrg.sptGroup;
                    case PackageMinorVersionType.MinorLite: return RCFRBridge.TFRDorlevelSubPrg.sptLite;
                    case PackageMinorVersionType.MinorBasic: return RCFRBridge.TFRDorlevelSubPrg.sptBasic;
                    default: return RCFRBridge.TFRDorlevelSubPrg.sptStandart;
                }
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("Dorlevel_User")]
        public int DorlevelUser { get { return RCGlobals.Current.CurrentUser.UId; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("Dorlevel_UserGrp")]
        public int DorlevelUserGroupId { get { return RCGlobals.Current.CurrentUser.UGroupId; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("Dorlevel_User_Name")]
        public string DorlevelUserName { get { return RCGlobals.Current.CurrentUser.UName; } set { throw RCLegacyLib.NotImplemented(); } }

        /// <summary>
        /// Both lock dates come from UserParameters, so whichever of these is read first triggers
        /// the single channel call.
        /// </summary>
        [ForerunnerName("NetUser_TKilit_Bas")]
        public DateTime DorlevelUserTKilitBas { get { return UserParameters.LockStart; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("NetUser_TKilit_Bit")]
        public DateTime DorlevelUserTKilitBit { get { return UserParameters.LockEnd; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("Paket_Kullanici_Say")]
        public int PackUserCount { get { return RCGlobals.Current.CurrentPack.UserLicenseCount; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("OzelMaliyet")]
        public virtual bool PrivateCosting { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("Proje_Uygulamasi")]
        public virtual bool ProjectSupport { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("RapLogYazilsin")]
        public bool ReportLoggingActive { get { return new FRDataRow(fFSDP.Tables["LOG"]).FieldByName("REPORT").AsInteger.Equals(1); } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("RightToLeft")]
        public bool RightToLeftSupport { get { return RCGlobals.Current.CurrentSession.RightToLeft; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("DorlevelSMSAcik")]
        public bool SMSSystem
        {
            get
            {
                // On the first read the cache has no entry, so OZELPRM rows whose GRUPKOD equals
                // SMSACIK are selected, and the first match's DEGER is stored as a boolean. With
                // no match, false is stored. That boxed false is a real entry, so the filter is
                // not run again.
                if (RCCoreLib.NotAssigned(Cache["smssystem"]))
                {
                    String FilterStr = "GRUPKOD = " + RCDBCoreLib.DBStrVal("SMSACIK");
                    DataRow[] drs = fFSDP.Tables["OZELPRM"].Select(FilterStr);
                    if (RCCoreLib.ValidArray(drs))
                        Cache["smssystem"] = new FRDataRow(drs[0]).FieldByName("DEGER").AsCharBool;
                    else Cache["smssystem"] = false;
                }
                return Convert.ToBoolean(Cache["smssystem"]);
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("SMTPServerName")]
        public virtual string SMTPServerName { get { return null; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("SMTPUserName")]
        public virtual string SMTPUserName { get { return null; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("SMTPUserPassword")]
        public virtual string SMTPUserPassword { get { return null; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("ScriptSystemEnabled")]
        public virtual bool ScriptingSystem { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("ServerName")]
        public string ServerName { get { return RCGlobals.Current.CurrentPack.ServerName; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("TblWhrFNValue")]
        public object TblWhrFNValue { get { return RCGlobals.Current.CurrentDB.DBSegmentValue; } set { throw RCLegacyLib.NotImplemented(); } }

        [ForerunnerName("WorkPlaceVarMi")]
        public virtual bool WorkPlaceSystem { get { return false; } set { throw RCLegacyLib.NotImplemented(); } }
        #endregion

        public string DataBaseName { get { return RCGlobals.Current.CurrentDB.DName; } set { throw RCLegacyLib.NotImplemented(); } }

        public RCFRBridge.TFRDorlevelCulture DorlevelCulture
        {
            get
            {
                // Unlike DorlevelDil, an unlisted culture has no fallback and throws.
                switch (RCGlobals.Current.CurrentSession.Culture)
                {
                    case Localization.DorlevelCultureType.Azerbaijan: return RCFRBridge.TFRDorlevelCulture.azAZ;
                    case Localization.DorlevelCultureType.EnglishGB: return RCFRBridge.TFRDorlevelCulture.enGB;
                    case Localization.DorlevelCultureType.English: return RCFRBridge.TFRDorlevelCulture.enUS;
                    case Localization.DorlevelCultureType.frFR: return RCFRBridge.TFRDorlevelCulture.frFR;
                    case Localization.DorlevelCultureType.Russian: return RCFRBridge.TFRDorlevelCulture.ruRU;
                    case Localization.DorlevelCultureType.nctTurkey: return RCFRBridge.TFRDorlevelCulture.trTR;
                    default: throw RCLegacyLib.NotImplemented();
                }
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public int DorlevelPrgId
        {
            get
            {
                var currentPackage = RCGlobals.Current.CurrentPack;
                // Adds the package type attribute's Id to the numeric value of the major type
                // enum. For example, an Id of 100 and a major type whose value is 3 give 103.
                return currentPackage.PTypeAttribute.Id + Convert.ToInt16(currentPackage.PMajorType);
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public bool get_IsModuleInstalled(int Index)
        {
            // Index is used directly on InstalledModules, with no range check in this method.
            return RCGlobals.Current.CurrentPack.InstalledModules[Index];
        }

        public void set_IsModuleInstalled(int Index, bool Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        public RCFRBridge.TFRDorlevelProgram DorlevelProgram { get { return RCLegacyLib.GetDefaultFRDorlevelProgram(); } }

        /// <summary>
        /// Returns the segment field name, the counterpart of TblWhrFNValue, which returns the
        /// segment value.
        /// </summary>
        [ForerunnerName("TblWhrFNValue")]
        public string TblWhrFieldName { get { return RCGlobals.Current.SegmentFieldName; } }

        public RCFRBridge.ICustomPrm CustomParams
        {
            get
            {
                // Created on first read and then shared, so every caller gets the same
                // RCCustomParam. set_Value changes are therefore visible to later readers of this
                // instance, but OZELPRM changes made after creation are not.
                if (RCCoreLib.NotAssigned(Cache["customParams"]))
                    Cache["customParams"] = new RCCustomParam();
                return (RCFRBridge.ICustomPrm)Cache["customParams"];
            }
        }

        public virtual bool NDIExist
        {
            get { return false; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public string RCAppName
        {
            get { return RCGlobals.Current.CurrentDB.DApplicationName; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("MUHENTEG")]
        public virtual bool AccountIntegration
        {
            get { return false; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("MUHCEVRIMICI")]
        public virtual bool AccountOnline
        {
            get { return false; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("MUHTERSKAYIT")]
        public virtual bool AccountReverseRecord
        {
            get { return false; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        #region Local functions
        /// <summary>
        /// These three read the static NPSGlobal state at call time. Unlike the other setters in
        /// the class, theirs throw the standard NotImplementedException directly.
        /// </summary>
        public string MenuCaption
        {
            get{return NPSGlobal.CurrentMenuCaption;}
            set{throw new NotImplementedException();}
        }
        
        public int ModuleId
        {
            get{return NPSGlobal.CurrentModuleId;}
            set{throw new NotImplementedException();}
        }
        
        public int ProgramId
        {
            get{return NPSGlobal.CurrentProgramId;}
            set{throw new NotImplementedException();}
        }
        #endregion
        #endregion
    }

    internal class RCAccountRecord : RCFRBridge.IAccountRecord
    {
        /// <summary>
        /// Every getter reads a column of this wrapper when it is accessed, rather than keeping
        /// values taken at construction.
        /// </summary>
        private FRDataRow ffrdr;
        public RCAccountRecord(DataRow datarow)
        {
            ffrdr = new FRDataRow(datarow);
        }

        public sbyte AccCodeLevelCount
        {
            get { return ffrdr.FieldByName("HS_SEV").AsSByte; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public bool FixAccCodeLevel
        {
            get { return ffrdr.FieldByName("HES_SEV_SAB").AsCharBool; }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        public sbyte get_Levels(sbyte Index)
        {
            // The column name is built from the index, so Index 3 reads SEVIYELER3.
            return ffrdr.FieldByName("SEVIYELER" + Index.ToString()).AsSByte;
        }

        public void set_Levels(sbyte Index, sbyte Value)
        {
            throw RCLegacyLib.NotImplemented();
        }
    }

    internal class RCIntegration : RCFRBridge.IIntegration
    {
        private FRDataRow ffrdr;
        /// <summary>
        /// Selects which of the four column prefixes, MSEN, MCEK, BSEN or BCEK, both getters read
        /// from.
        /// </summary>
        private IIntegrationType fIntType;

        public RCIntegration(DataRow datarow, IIntegrationType integrationType)
        {
            ffrdr = new FRDataRow(datarow);
            this.fIntType = integrationType;
        }

        [ForerunnerName("msen_hes_kod")]
        public string AccCode
        {
            get 
            {
                // For intMcek, for instance, the value comes from MCEK_HES_KOD. A type outside the
                // four cases raises an error through RaiseErr instead; the empty string is
                // returned only if that call returns.
                switch (this.fIntType)
                {
                    case IIntegrationType.intMsen:
                        return ffrdr.FieldByName("MSEN_HES_KOD").AsString;
                    case IIntegrationType.intMcek:
                        return ffrdr.FieldByName("MCEK_HES_KOD").AsString;
                    case IIntegrationType.intBsen:
                        return ffrdr.FieldByName("BSEN_HES_KOD").AsString;
                    case IIntegrationType.intBcek:
                        return ffrdr.FieldByName("BCEK_HES_KOD").AsString;
                }
                RCCoreLib.RaiseErr(typeof(RCException<RCIntegration>), "Invalid IIntegrationType");
                return String.Empty;
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("msen_ent")]
        public bool Integrated
        {
            get 
            {
                // Unlike AccCode, an unknown integration type raises no error here and simply
                // reports false.
                switch (this.fIntType)
                {
                    case IIntegrationType.intMsen:
                        return ffrdr.FieldByName("MSEN_ENT").AsCharBool;
                    case IIntegrationType.intMcek:
                        return ffrdr.FieldByName("MCEK_ENT").AsCharBool;
                    case IIntegrationType.intBsen:
                        return ffrdr.FieldByName("BSEN_ENT").AsCharBool;
                    case IIntegrationType.intBcek:
                        return ffrdr.FieldByName("BCEK_ENT").AsCharBool;
                }
                return false;
            }
            set { throw RCLegacyLib.NotImplemented(); }
        }
    }
#endregion
}
