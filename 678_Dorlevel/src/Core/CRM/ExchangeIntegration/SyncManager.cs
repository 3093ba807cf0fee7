/*
 * Forms the shared base for synchronizing CRM records with an Exchange mailbox over EWS: a
 * concrete subclass implements Synchronize and drives the protected helpers here. The constructor
 * opens an IEWSBridge with the given credentials and root folder path, reads the current CRM user
 * code and loads the localized log texts. Sync bookkeeping uses master records, found by EWS URL
 * and user name, and transaction records per master ID whose rows pair a CRMUNIQUEID with an
 * EWSUNIQUEID, an EWSCHANGEID and a TYPE. Master and transaction lists are cached in private
 * fields and reloaded only on request or when unset. The Active* properties hold the customer and
 * folders in use during a run, and a subclass must set them before helpers that read them.
 */
using System;
using System.Data.SqlTypes;

using Dorlevel.BLL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DM.Core.Customer;
using Dorlevel.EWS;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Common;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    public abstract class SyncManager
    {
        /// <summary>
        /// Folder names used for the per-item-type Exchange folders, placed under a company folder
        /// as ActiveCompanyFolder/CustomerType/ItemType.
        /// </summary>
        protected const string FOLDERNAME_OF_CANDIDATES = "Candidates";
        protected const string FOLDERNAME_OF_OPPORTUNITIES = "Opportunities";
        protected const string FOLDERNAME_OF_COMPLAINTS = "Complaints";
        protected const string FOLDERNAME_OF_SURVEYS = "Surveys";
        protected const string FOLDERNAME_OF_TASKS = "Tasks";
        protected const string FOLDERNAME_OF_CALENDAR = "Calendar";
        protected const string FOLDERNAME_OF_CONTACTS = "Contacts";
        /// <summary>
        /// 24-hour time pattern for log lines, so a message written at 2:05:09 PM shows as
        /// 14:05:09.
        /// </summary>
        protected const string LogDateFormat = "HH:mm:ss";

        /// <summary>
        /// Signature for a callback that receives one log line as text.
        /// </summary>
        public delegate void LogHandler(string logData);
        /// <summary>
        /// Cache filled by GetSyncMasterRecords and exposed read-only through SyncMasterRecords.
        /// </summary>
        private CRMSYNCMASDAL fSyncMasterRecords;
        /// <summary>
        /// Cache filled by GetSyncTransactionRecords for one master ID at a time, so reading it
        /// after a different master ID was loaded gives stale rows unless refresh is passed.
        /// </summary>
        private CRMSYNCTRADAL fSyncTransactionRecords;
        private CRMSYNCMASDAL fActiveMasterRecord;
        /// <summary>
        /// Set lazily by the SyncDateTime getter, not by the constructor.
        /// </summary>
        private DateTime fSyncDateTime;

        /// <summary>
        /// Connection settings fixed in the constructor; URL and user name also key the master
        /// record lookups.
        /// </summary>
        protected readonly string EWS_URL;
        protected readonly string EWS_USER_NAME;
        protected readonly string EWS_PASSWORD;

        /// <summary>
        /// Localized message texts, filled by position from the language resource array in the
        /// constructor.
        /// </summary>
        protected readonly string LogEWStoCRMStarted;
        protected readonly string LogEWStoCRMFinished;
        protected readonly string LogCRMtoEWStarted;
        protected readonly string LogCRMtoEWSFinished;

        protected readonly string LogNewRootFolder;
        protected readonly string LogErrorNewRootFolder;
        protected readonly string LogErrorMessageFormat;
        protected readonly string LogNewItemMessageFormat;
        protected readonly string LogErrorNewItemMessageFormat;
        protected readonly string LogUpdateItemMessageFormat;
        protected readonly string LogErrorUpdateItemMessageFormat;

        protected readonly string LogNewCompanyFolder;
        protected readonly string LogErrorNewCompanyFolder;

        protected readonly string LogNewCompanyItemFolder;
        protected readonly string LogErrorNewCompanyItemFolder;

        protected readonly string LogDeleteCompanyFolder;
        protected readonly string LogErrorDeleteCompanyFolder;

        protected readonly string LogDeleteCompanyItemFolder;
        protected readonly string LogErrorDeleteCompanyItemFolder;

        protected readonly string LogDeleteEWSItem;
        protected readonly string LogErrorDeleteEWSItem;
        protected readonly string LogEWStoCRMError;

        protected readonly string LogNewCRMItem;
        protected readonly string LogUpdateCRMItem;
        protected readonly string LogDeleteCRMItem;

        protected readonly string LogCustomerSyncStarted;
        protected readonly string LogCustomerSyncCompleted;
        protected readonly string LogContactSyncStarted;
        protected readonly string LogContactSyncCompleted;
        protected readonly string LogCalanderSyncStarted;
        protected readonly string LogCalanderSyncCompleted;
        protected readonly string LogTaskSyncStarted;
        protected readonly string LogTaskSyncCompleted;
        protected readonly string LogCandidateSyncStarted;
        protected readonly string LogCandidateSyncCompleted;
        protected readonly string LogOpportunitySyncStarted;
        protected readonly string LogOpportunitySyncCompleted;
        protected readonly string LogActivitySyncStarted;
        protected readonly string LogActivitySyncCompleted;
        protected readonly string LogSurveySyncStarted;
        protected readonly string LogSurveySyncCompleted;
        protected readonly string LogComplaintSyncStarted;
        protected readonly string LogComplaintSyncCompleted;

        protected Dorlevel.Database.LogonDetail logonDetail;

        // EWS bağlantı için kullanılacak
        protected IEWSBridge EWSBridge;

        /// <summary>
        /// Returns whatever GetSyncMasterRecords last loaded; it stays unset until that method has
        /// run.
        /// </summary>
        protected CRMSYNCMASDAL SyncMasterRecords { get { return fSyncMasterRecords; } }

        protected CRMSYNCTRADAL SyncTransactionRecords { get { return fSyncTransactionRecords; } }

        protected CRMSYNCMASDAL ActiveMasterRecord
        {
            get { return fActiveMasterRecord; }
            set { fActiveMasterRecord = value; }
        }

        /// <summary>
        /// One timestamp for the whole run: the first read stores DateTime.Now, so every step
        /// stamped from it in the same run shares the same value.
        /// </summary>
        protected DateTime SyncDateTime
        {
            get
            {
                // The field starts at its default DateTime value, and this check decides when to
                // take the current time.
                if (RCCoreLib.NotAssigned(fSyncDateTime))
                    fSyncDateTime = DateTime.Now;
                return fSyncDateTime;
            }
        }

        /// <summary>
        /// Sistemin 'Exchange' sunucudaki  
        /// </summary>
        protected FolderType ActiveRootFolder { get; set; }

        /// <summary>
        /// Senkronizasyon işlemi yapılırken hangi "Şirket" klasörü altında yapılıyorsa onu tutar.
        /// structure 'ActiveCompanyFolder/CustomerType/ItemType'
        /// </summary>
        protected FolderType ActiveCompanyFolder { get; set; }

        /// <summary>
        /// Typed as BaseFolderType rather than FolderType, so it can hold any EWS folder kind under
        /// the company folder.
        /// </summary>
        protected BaseFolderType ActiveItemFolder { get; set; }

        /// <summary>
        /// Aktif müşteri kaydını tutar. Senkronizasyon işlemi yapılırken üzerinde çalışılan müşteri bilgisi.
        /// </summary>
        protected CaSabitDAL ActiveCustomer { get; set; }

        public bool DeleteCRMItems { get; set; }

        /// <summary>
        /// Replaced in the constructor with the current user's CRM code; GetCustomers takes a CRM
        /// user code as its filter argument.
        /// </summary>
        protected string CrmUserCode = string.Empty;

        /// <summary>
        /// Builds the EWS bridge first, then the CRM user code, then the log texts; the Domain
        /// argument goes only to the bridge and is not stored.
        /// </summary>
        protected SyncManager(string EWSUrl, string UserName, string Password, string Domain, string rootFolderPath)
        {
            EWS_URL = EWSUrl;
            EWS_USER_NAME = UserName;
            EWS_PASSWORD = Password;
            // The bridge receives the same URL and credentials kept in the fields above, plus the
            // root folder path under which synchronized folders live.
            EWSBridge = new EWSBridge(EWS_USER_NAME, EWS_PASSWORD, Domain, EWSUrl, rootFolderPath);
            CrmUserCode = CRMUsersBLL.GetCurrentUserCRMCode();

            #region language resources

            // The order of these entries matters: GetResources returns texts in the same order,
            // and the assignments below read them by index.
            var langresx = new System.Collections.Generic.List<LanguageResource>();
            langresx.Add(new LanguageResource(42, 2477));
            langresx.Add(new LanguageResource(42, 2478));
            langresx.Add(new LanguageResource(42, 2479));
            langresx.Add(new LanguageResource(42, 2480));
            langresx.Add(new LanguageResource(42, 2481));
            langresx.Add(new LanguageResource(42, 2482));
            langresx.Add(new LanguageResource(42, 2483));
            langresx.Add(new LanguageResource(42, 2484));
            langresx.Add(new LanguageResource(42, 2485));
            langresx.Add(new LanguageResource(42, 2486));
            langresx.Add(new LanguageResource(42, 2487));
            langresx.Add(new LanguageResource(42, 2488));
            langresx.Add(new LanguageResource(42, 2489));
            langresx.Add(new LanguageResource(42, 2490));
            langresx.Add(new LanguageResource(42, 2491));
            langresx.Add(new LanguageResource(42, 2492));
            langresx.Add(new LanguageResource(42, 2493));
            langresx.Add(new LanguageResource(42, 2494));
            langresx.Add(new LanguageResource(42, 2495));
            langresx.Add(new LanguageResource(42, 2496));
            langresx.Add(new LanguageResource(42, 2497));
            langresx.Add(new LanguageResource(42, 2498));
            langresx.Add(new LanguageResource(42, 2499));
            langresx.Add(new LanguageResource(42, 2522));
            langresx.Add(new LanguageResource(42, 2523));
            langresx.Add(new LanguageResource(42, 2524));
            langresx.Add(new LanguageResource(42, 2525));
            langresx.Add(new LanguageResource(42, 2526));
            langresx.Add(new LanguageResource(42, 2527));
            langresx.Add(new LanguageResource(42, 2528));
            langresx.Add(new LanguageResource(42, 2529));
            langresx.Add(new LanguageResource(42, 2530));
            langresx.Add(new LanguageResource(42, 2531));
            langresx.Add(new LanguageResource(42, 2532));
            langresx.Add(new LanguageResource(42, 2533));
            langresx.Add(new LanguageResource(42, 2534));
            langresx.Add(new LanguageResource(42, 2535));
            langresx.Add(new LanguageResource(42, 2536));
            langresx.Add(new LanguageResource(42, 2537));
            langresx.Add(new LanguageResource(42, 2538));
            langresx.Add(new LanguageResource(42, 2539));

            // Uses the static current logon detail, not the logonDetail field, which is not yet
            // set at this point; 41 resources are requested, so valid indices are 0 to 40.
            string[] langres = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, langresx);
            // Index n takes the n-th resource added above, so inserting or removing an entry
            // shifts every later assignment.
            LogEWStoCRMStarted = langres[0];
            LogEWStoCRMFinished = langres[1];
            LogCRMtoEWStarted = langres[2];
            LogCRMtoEWSFinished = langres[3];

            LogNewRootFolder = langres[4];
            LogErrorNewRootFolder = langres[5];
            LogErrorMessageFormat = langres[6];
            LogNewItemMessageFormat = langres[7];
            LogUpdateItemMessageFormat = langres[8];

            LogNewCompanyFolder = langres[9];
            LogErrorNewCompanyFolder = langres[10];

            LogNewCompanyItemFolder = langres[11];
            LogErrorNewCompanyItemFolder = langres[12];

            LogDeleteCompanyFolder = langres[13];
            LogErrorDeleteCompanyFolder = langres[14];

            LogDeleteCompanyItemFolder = langres[15];
            LogErrorDeleteCompanyItemFolder = langres[16];

            LogDeleteEWSItem = langres[17];
            LogErrorDeleteEWSItem = langres[18];
            LogEWStoCRMError = langres[19];

            LogNewCRMItem = langres[20];
            LogUpdateCRMItem = langres[21];
            LogDeleteCRMItem = langres[22];

            LogCustomerSyncStarted = langres[23];
            LogCustomerSyncCompleted = langres[24];

            LogContactSyncStarted = langres[25];
            LogContactSyncCompleted = langres[26];

            LogCalanderSyncStarted = langres[27];
            LogCalanderSyncCompleted = langres[28];

            LogTaskSyncStarted = langres[29];
            LogTaskSyncCompleted = langres[30];

            LogCandidateSyncStarted = langres[31];
            LogCandidateSyncCompleted = langres[32];

            LogOpportunitySyncStarted = langres[33];
            LogOpportunitySyncCompleted = langres[34];

            LogActivitySyncStarted = langres[35];
            LogActivitySyncCompleted = langres[36];

            LogSurveySyncStarted = langres[37];
            LogSurveySyncCompleted = langres[38];

            LogComplaintSyncStarted = langres[39];
            LogComplaintSyncCompleted = langres[40];

            // These two formats come from literals rather than resources; each expects four
            // arguments in order: time, record type, CRM unique code and error detail.
            LogErrorNewItemMessageFormat = "{0}: Hata: Exchange kaydı oluşturulamadı. Kayıt Tipi: {1}, CRM Unique Kodu: {2}, Hata Detay: {3}";
            LogErrorUpdateItemMessageFormat = "{0}: Hata: Exchange kaydı güncellenemedi. Kayıt Tipi: {1}, CRM Unique Kodu: {2}, Hata Detay: {3}";

            #endregion language resources
        }

        /// <summary>
        /// Parametre olarak gelen senkronizasyon ayarlarını kullanarak EWS ile CRM synchronize işlemini gerçekleştirir.
        /// </summary>
        /// <param name="setting">EWS CRM synchronization settings holder.</param>
        public abstract void Synchronize(CRMSYNCPRMDAL setting);

        #region EWS'de bulunan temel kayıt tiplerinin CRM kaynağı ile karşılaştırılması

        /// <summary>
        /// Senkronizasyon işlemleri sonrası 'Exchange' üzerinde eklenmiş ama henüz sync işlemi sonucunda CRM sisteminde tanımlanmamış
        /// 'Müşteri' bilgilerini tutar.
        /// </summary>
        /// <returns></returns>
        protected CaSabitDAL GetCustomers(short NetUserID, string CRMUserCode, CRMItemTypes itemType)
        {
            // Opens a data manager per call and disposes it after the result is returned, so the
            // returned table does not depend on the manager staying open.
            using (CaSabitDM dm = new CaSabitDM())
            {
                // Passes SqlDateTime.MinValue.Value, the earliest value SQL Server's datetime type
                // accepts, as the date argument, together with the user and item type.
                return dm.GetSynchronizationCustomers(NetUserID, CRMUserCode, SqlDateTime.MinValue.Value, itemType);
            }
        }

        #endregion EWS'de bulunan temel kayıt tiplerinin CRM kaynağı ile karşılaştırılması

        #region Master record methods

        /// <summary>
        /// Finds one master record by the current EWS URL and user name plus the given CRM unique
        /// ID.
        /// </summary>
        protected CRMSYNCMASDAL GetSyncMaterRecord(string CRMUniqueID)
        {
            using (CRMSyncMasDM dm = new CRMSyncMasDM())
            {
                return dm.GetRecordByCRMUniqueID(EWS_URL, EWS_USER_NAME, CRMUniqueID);
            }
        }

        protected void UpdateSyncMasterRecord(CRMSYNCMASDAL dal)
        {
            using (CRMSyncMasDM dm = new CRMSyncMasDM())
            {
                dm.Update(dal);
            }
        }

        /// <summary>
        /// Forwards the primary key values as given; their number and order must match the master
        /// table's key.
        /// </summary>
        protected void DeleteSyncMasterRecord(params object[] pKeys)
        {
            using (CRMSyncMasDM dm = new CRMSyncMasDM())
            {
                dm.DeleteByPKValues(pKeys);
            }
        }

        #endregion Master record methods

        #region Transaction methods

        /// <summary>
        /// Each transaction helper below opens and disposes its own data manager, so calls do not
        /// share a connection or transaction.
        /// </summary>
        protected void InsertNewSyncTransaction(CRMSYNCTRADAL dal)
        {
            using (CRMSyncTraDM dm = new CRMSyncTraDM())
            {
                dm.Insert(dal);
            }
        }

        protected void UpdateSyncTransaction(CRMSYNCTRADAL dal)
        {
            using (CRMSyncTraDM dm = new CRMSyncTraDM())
            {
                dm.Update(dal);
            }
        }

        /// <summary>
        /// Key values pass straight through to DeleteByPKValues and must match the transaction
        /// table's key.
        /// </summary>
        protected void DeleteSyncTransaction(params object[] pKeys)
        {
            using (CRMSyncTraDM dm = new CRMSyncTraDM())
            {
                dm.DeleteByPKValues(pKeys);
            }
        }

        /// <summary>
        /// Reads one transaction row by its ID alone, without the cache in fSyncTransactionRecords.
        /// </summary>
        protected CRMSYNCTRADAL GetSyncTransactionRecord(int TransactionID)
        {
            using (CRMSyncTraDM dm = new CRMSyncTraDM())
            {
                return dm.fillByPKValues(TransactionID);
            }
        }

        /// <summary>
        /// Loads the transactions of one master record into the shared cache; with refresh false
        /// and the cache already set, the call does nothing, even if syncMasterID differs from the
        /// last load.
        /// </summary>
        protected void GetSyncTransactionRecords(int syncMasterID, bool refresh)
        {
            if (refresh || RCCoreLib.NotAssigned(fSyncTransactionRecords))
            {
                using (CRMSyncTraDM dm = new CRMSyncTraDM())
                {
                    fSyncTransactionRecords = dm.GetRecordsByMasRecord(syncMasterID);
                }
            }
        }

        #endregion Transaction methods

        /// <summary>
        /// Loads the master records for this EWS URL and credentials into the shared cache; pass
        /// refresh true after inserts or deletes so the cache reflects them.
        /// </summary>
        protected void GetSyncMasterRecords(bool refresh)
        {
            if (refresh || RCCoreLib.NotAssigned(fSyncMasterRecords))
            {
                using (CRMSyncMasDM dm = new CRMSyncMasDM())
                {
                    fSyncMasterRecords = dm.GetRecords(EWS_URL, EWS_USER_NAME, EWS_PASSWORD);
                }
            }
        }

        /// <summary>
        /// fSyncTransactionRecords koleksiyonu içinde CRM unique ID ile kayıtlı 'EWS'de Unique ID' bilgisini döndürür.
        /// </summary>
        /// <param name="syncTraRecords"></param>
        /// <param name="CRMUniqueID"></param>
        /// <returns></returns>
        protected string GetEWSUniqueIDFromSyncTraRecords(CRMSYNCTRADAL syncTraRecords, string CRMUniqueID)
        {
            if (RCCoreLib.Assigned(syncTraRecords))
            {
                // Doubles any single quote so the ID stays a valid literal in the DataTable filter
                // syntax, and treats a null ID as empty; for example O'K becomes
                // CRMUNIQUEID='O''K'.
                string filterExpression = "CRMUNIQUEID='" + (CRMUniqueID ?? string.Empty).Replace("'", "''") + "'";
                // Filters the in-memory table rather than querying the database, so the result
                // reflects only what was last loaded.
                var results = syncTraRecords.GetInternalDataTable().Select(filterExpression);
                if (RCCoreLib.Assigned(results) && results.Length > 0)
                {
                    // When several rows share the CRM ID, only the first row returned by Select is
                    // used.
                    return results[0]["EWSUNIQUEID"].ToString();
                }
            }

            // An empty string means either no table was given or no row matched; callers cannot
            // tell the two apart.
            return string.Empty;
        }

        /// <summary>
        /// Works like GetEWSUniqueIDFromSyncTraRecords with the same filter and escaping, but
        /// returns the EWSCHANGEID column of the first match, or an empty string.
        /// </summary>
        protected string GetEWSChangeIDFromSyncTraRecords(CRMSYNCTRADAL syncTraRecords, string CRMUniqueID)
        {
            if (RCCoreLib.Assigned(syncTraRecords))
            {
                string filterExpression = "CRMUNIQUEID='" + (CRMUniqueID ?? string.Empty).Replace("'", "''") + "'";
                var results = syncTraRecords.GetInternalDataTable().Select(filterExpression);
                if (RCCoreLib.Assigned(results) && results.Length > 0)
                {
                    return results[0]["EWSCHANGEID"].ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// EWS Sync için 'CaSabit' kaydını CRM Unique Id formatına çevirir.
        /// Örnek Unique Id: M064
        /// </summary>
        /// <returns></returns>
        protected string GetCRMUniqueIDOfCompany(CaSabitDAL dal)
        {
            // The CRM unique ID of a company is its customer code unchanged, so code M064 gives
            // M064.
            return dal.CustomerCode;
        }

        /// <summary>
        /// EWS üzerine atılan çalışmanın CRM'e sync edilip edilmeyeceğini belirten bilgidir.
        /// Örnek Change ID: M0646922576435579960000
        /// </summary>
        /// <returns></returns>
        protected string GetCRMChangeIDOfCompany(CaSabitDAL dal)
        {
            // Appends the InsertDateTime tick count to the customer code with no separator; code
            // M064 with 100 ticks gives M064100, so two companies with the same code get different
            // change IDs when their insert times differ.
            return dal.CustomerCode + dal.InsertDateTime.Ticks.ToString();
        }

        /// <summary>
        /// EWS CRM sync işlemi için daha önce işlem yapılmış item type'a göre datarow array'ı döndürür.
        /// </summary>
        /// <param name="syncTransactionRecords"></param>
        /// <param name="itemType"></param>
        /// <returns></returns>
        protected System.Data.DataRow[] GetSyncTransactionRecordsByCRMItemType(CRMSYNCTRADAL syncTransactionRecords,
                                                                                SyncItemType itemType)
        {
            // Returns null, not an empty array, when no table is given, so callers must check for
            // null before iterating.
            if (RCCoreLib.Assigned(syncTransactionRecords))
            {
                // Converts the enum through DBSyncItemType to the value stored in the TYPE column
                // and compares it as a quoted string.
                string filterExpression = "TYPE='" + (new DBSyncItemType(itemType)).ObjectValue.ToString() + "'";
                return syncTransactionRecords.GetInternalDataTable().Select(filterExpression);
            }
            return null;
        }
        #region EWS set item / contact / task / ... default methods

        /// <summary>
        /// Writes the RCSegment entry into the property table before it is sent to EWS, overwriting
        /// any earlier value under that key.
        /// </summary>
        protected void SetDefaultPropertiesOfEWS(System.Collections.Hashtable props)
        {
            // Requires logonDetail and ActiveCustomer to be set beforehand; segment value 3 and
            // customer name Demir give 3-Demir.
            props["RCSegment"] = logonDetail.PackageSegmentValue.ToString() + "-" + ActiveCustomer.CustomerName;
        }
        #endregion EWS set item / contact / task / ... default methods
    }


}
