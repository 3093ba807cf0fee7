/*
 * Pushes CRM records of the customers returned for the logged-on user into an Exchange mailbox
 * through EWS. It keeps one company folder per customer under a root folder, and one item folder
 * per CRM item type inside each company folder. Synchronize drives the work: it parses the
 * settings and walks the customers. For each enabled type it loads CRM records, creates or updates
 * the matching EWS items, deletes EWS items whose CRM record was not met in that pass, and removes
 * item folders left empty. Master records (per customer) and transaction records (per item,
 * holding CRM and EWS unique and change IDs) link both sides and decide between create, update,
 * skip and delete. Most helpers read shared state such as ActiveMasterRecord, ActiveCompanyFolder,
 * ActiveItemFolder and SyncTransactionRecords, so they rely on Synchronize having set it for the
 * current customer.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Core.CRM;
using Dorlevel.EWS;
using Dorlevel.DM.Core.Customer;
#endregion

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// Instances are stateful: the parsed settings and the per-pass list of met IDs live in fields,
    /// so one instance runs one Synchronize at a time.
    /// </summary>
    public class ExchangeSyncManager : SyncManager
    {
        /// <summary>
        /// CRM unique IDs met during the current item-type pass, whether the EWS item was created,
        /// updated or already current. It is cleared at the start of each type, and
        /// ArrangeUnSynchronizedItem deletes the EWS item of every transaction record whose ID is
        /// missing from it.
        /// </summary>
        private List<string> SynchronizedCRMItemIDs { get; set; }
        /// <summary>
        /// Receives the active master record's LASTSYNCDATETIME for each customer before its item
        /// types run.
        /// </summary>
        private DateTime lastSyncDateTime;
        /// <summary>
        /// Flag set of the CRM item types to push, built from setting.CRMITEMS by InitSyncSettings
        /// and tested with a bitwise AND before each type block.
        /// </summary>
        private CRMItemTypes fSyncItems;
        /// <summary>
        /// Sales-activity type codes split from setting.TASKTYPES; an activity whose type is listed
        /// becomes an EWS task, and any other becomes a calendar item.
        /// </summary>
        private string[] fTaskActivityTypes;

		/// <summary>
		/// Passes the EWS endpoint, credentials and root folder path to the base class and keeps
		/// the logon detail, whose UserId and PackageSegmentValue later select customers and CRM
		/// records.
		/// </summary>
		public ExchangeSyncManager(string EWSUrl, string UserName, string Password, string Domain, string rootFolderPath, Dorlevel.Database.LogonDetail ld)
            : base(EWSUrl, UserName, Password, Domain, rootFolderPath)
        {
            logonDetail = ld;
        }

        /// <summary>
        /// Runs one full CRM-to-EWS pass. The order matters: settings are parsed first because
        /// GetCustomers receives fSyncItems, and the root folder and master records must be loaded
        /// before the customer loop reads them.
        /// </summary>
        public override void Synchronize(CRMSYNCPRMDAL setting)
        {
            SyncLogListener.Write(String.Format(LogCRMtoEWStarted ,DateTime.Now.ToString(LogDateFormat)));

            InitSyncSettings(setting);

            CaSabitDAL CustomerDAL = GetCustomers((short)logonDetail.UserId, CrmUserCode, fSyncItems);
            
            // Finds the root folder or creates it; every company folder below is looked up or
            // created under its FolderId.
            ActiveRootFolder = GetRootFolder();
            GetSyncMasterRecords(true);

            SynchronizedCRMItemIDs = new List<string>(); //clear cachë for new Customer Sync
            // Collects the CRM unique ID of each customer fully processed in this run; the cleanup
            // loop after the customer loop deletes the company of any master record not listed
            // here.
            List<string> activeCustomerIDs = new List<string>();

            while (!CustomerDAL.EOF)
            {
                // A master record already exists for this customer's CRM unique ID, so it is
                // reused unless its company folder has vanished from the mailbox.
                if (IsCompanySynchronized(SyncMasterRecords, GetCRMUniqueIDOfCompany(CustomerDAL)))
                {
                    ActiveMasterRecord = GetSyncMaterRecord(GetCRMUniqueIDOfCompany(CustomerDAL));
                    FolderType sydDID = EWSBridge.FindCompanyFolder(ActiveRootFolder.FolderId, RemoveSpecialChars(CustomerDAL.CustomerName));
                    // The folder was removed on the Exchange side while the master record remains:
                    // the record is deleted, the master list reloaded so later lookups no longer
                    // see it, and a fresh folder and master record are made.
                    if (RCCoreLib.NotAssigned(sydDID) && RCCoreLib.Assigned(ActiveMasterRecord))
                    {
                        DeleteSyncMasterRecord(ActiveMasterRecord.INCKEY);
                        GetSyncMasterRecords(true);
                        ActiveMasterRecord = CreateCompanyFolderOfCustomer(CustomerDAL);
                    }
                }
                else
                {
                    // First sync for this customer: find or create its folder and insert a master
                    // record; null comes back if no folder could be had.
                    ActiveMasterRecord = CreateCompanyFolderOfCustomer(CustomerDAL);
                }

                // Resolved again by name, found or created if still missing, so
                // ActiveCompanyFolder refers to this customer and not to the previous one.
                ActiveCompanyFolder = GetCompanyFolder(ActiveRootFolder.FolderId, RemoveSpecialChars(CustomerDAL.CustomerName));
                // A customer without a master record or company folder is skipped entirely and,
                // because it is not added to activeCustomerIDs, the cleanup loop treats its master
                // record as stale.
                if (!RCCoreLib.NotAssigned(ActiveMasterRecord) && !RCCoreLib.NotAssigned(ActiveCompanyFolder))
                {
                    ActiveCustomer = CustomerDAL;

                    SyncLogListener.Write(String.Format(LogCustomerSyncStarted, DateTime.Now.ToString(LogDateFormat), RemoveSpecialChars(CustomerDAL.CustomerName)));

                    // Loads this customer's transaction records, which decide for each CRM item
                    // whether it is created, updated, left alone or deleted.
                    GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                    this.lastSyncDateTime = ActiveMasterRecord.LASTSYNCDATETIME;

                    // Reassigned in each type block, which pairs an item factory that builds EWS
                    // requests from a CRM record with a data manager that sends them.
                    EWSItemFactory itemFac = null;
                    EWSDataManager eDM = null;

                    SyncLogListener.Write(String.Format(LogCandidateSyncStarted, DateTime.Now.ToString(LogDateFormat)));
                    // Each type block follows the same steps: clear the met-ID list, pick a
                    // factory and data manager, look for the item folder, load CRM records, sync
                    // them, delete EWS items not met, and remove the folder if it is empty.
                    if ((fSyncItems & CRMItemTypes.Candidate) == CRMItemTypes.Candidate)
                    {
                        SynchronizedCRMItemIDs.Clear();

                        itemFac = new EWSCandidateItemFactory();
                        eDM = new EWSCandidateDataManager(EWSBridge);
                        ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CANDIDATES);
                        // The item folder is gone from the mailbox yet transaction records of this
                        // type remain; their EWS IDs point nowhere, so they are deleted and
                        // reloaded, and every CRM record of this type is then created afresh.
                        if (RCCoreLib.NotAssigned(ActiveItemFolder) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.Candidate))
                        {
                            DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.Candidate);
                            GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                        }

                        using (UICRMAdayDM UI = new UICRMAdayDM())
                        {
                            UICrmAdayDAL DAL = UI.GetSyncronizationRecords(CrmUserCode, CustomerDAL.CustomerCode);
                            if (RCCoreLib.Assigned(DAL) && DAL.Found)
                            {
                                // Created only when there is at least one CRM record to put in it.
                                if (RCCoreLib.NotAssigned(ActiveItemFolder))
                                {
                                    ActiveItemFolder = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CANDIDATES, EWSItemTypes.StickyNote);
                                }

                               InternalSynchronize(DAL, itemFac, eDM);
                            }
                        }

                        // Runs even when no CRM records came back, so items whose records have all
                        // disappeared are removed from EWS as well.
                        ArrangeUnSynchronizedItem(itemFac, eDM, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Candidate));

                        // Removes the item folder if it now holds no items; a folder that was
                        // never found or created is ignored.
                        CheckAndDeleteItemFolderOfCompany(ActiveItemFolder);
                    }
                    SyncLogListener.Write(String.Format(LogCandidateSyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                    SyncLogListener.Write(String.Format(LogOpportunitySyncStarted, DateTime.Now.ToString(LogDateFormat)));
                    // Same steps as the candidate block, for opportunities.
                    if ((fSyncItems & CRMItemTypes.Opportunity) == CRMItemTypes.Opportunity)
                    {
                        SynchronizedCRMItemIDs.Clear();

                        itemFac = new EWSOpportunityItemFactory();
                        eDM = new EWSOpportunityDataManager(EWSBridge);
                        ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_OPPORTUNITIES);
                        if (RCCoreLib.NotAssigned(ActiveItemFolder) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.Opportunity))
                        {
                            DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.Opportunity);
                            GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                        }

                        using (UICRMFirsatDM UI = new UICRMFirsatDM())
                        {
                            UICrmFirsatDAL DAL = UI.GetSyncronizationRecords(CrmUserCode, CustomerDAL.CustomerCode);
                            
                            if (RCCoreLib.Assigned(DAL) && DAL.Found)
                            {
                                if (RCCoreLib.NotAssigned(ActiveItemFolder))
                                {
                                    ActiveItemFolder = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_OPPORTUNITIES, EWSItemTypes.StickyNote);
                                }

                                InternalSynchronize(DAL, itemFac, eDM);
                            }
                        }

                        ArrangeUnSynchronizedItem(itemFac, eDM, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Opportunity));

                        CheckAndDeleteItemFolderOfCompany(ActiveItemFolder);
                    }
                    SyncLogListener.Write(String.Format(LogOpportunitySyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                    SyncLogListener.Write(String.Format(LogComplaintSyncStarted, DateTime.Now.ToString(LogDateFormat)));
                    // Same steps as the candidate block, for complaints.
                    if ((fSyncItems & CRMItemTypes.Complaint) == CRMItemTypes.Complaint)
                    {
                        SynchronizedCRMItemIDs.Clear();

                        itemFac = new EWSComplaintItemFactory();
                        eDM = new EWSComplaintDataManager(EWSBridge);
                        ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_COMPLAINTS);
                        if (RCCoreLib.NotAssigned(ActiveItemFolder) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.Complaint))
                        {
                            DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.Complaint);
                            GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                            
                        }

                        using (UICRMSkySabitDM UI = new UICRMSkySabitDM())
                        {
                            // Complaint records are selected by the logon user ID rather than by
                            // CrmUserCode.
                            UICRMSkySabitDAL DAL = UI.GetSyncronizationRecords((short)logonDetail.UserId, CustomerDAL.CustomerCode);
                            if (RCCoreLib.Assigned(DAL) && DAL.Found)
                            {
                                if (RCCoreLib.NotAssigned(ActiveItemFolder))
                                {
                                    ActiveItemFolder = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_COMPLAINTS, EWSItemTypes.StickyNote);
                                }

                                InternalSynchronize(DAL, itemFac, eDM);
                            }
                        }

                        ArrangeUnSynchronizedItem(itemFac, eDM, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Complaint));

                        CheckAndDeleteItemFolderOfCompany(ActiveItemFolder);
                    }
                    SyncLogListener.Write(String.Format(LogComplaintSyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                    SyncLogListener.Write(String.Format(LogSurveySyncStarted, DateTime.Now.ToString(LogDateFormat)));
                    // Same steps as the candidate block, for surveys.
                    if ((fSyncItems & CRMItemTypes.Survey) == CRMItemTypes.Survey)
                    {
                        SynchronizedCRMItemIDs.Clear();

                        itemFac = new EWSSurveyItemFactory();
                        eDM = new EWSSurveyDataManager(EWSBridge);
                        ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_SURVEYS);
                        if (RCCoreLib.NotAssigned(ActiveItemFolder) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.Survey))
                        {
                            DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.Survey);
                            GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                        }

                        using (SyncCRMAnkCevapMasEDM UI = new SyncCRMAnkCevapMasEDM())
                        {
                            // Survey records are selected by the logon detail's
                            // PackageSegmentValue and the customer code.
                            var DAL = UI.GetSyncronizationRecords((int)logonDetail.PackageSegmentValue, CustomerDAL.CustomerCode);
                            if (RCCoreLib.Assigned(DAL) && DAL.Found)
                            {
                                if (RCCoreLib.NotAssigned(ActiveItemFolder))
                                {
                                    ActiveItemFolder = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_SURVEYS, EWSItemTypes.StickyNote);
                                }

                                InternalSynchronize(DAL, itemFac, eDM);
                            }

                            ArrangeUnSynchronizedItem(itemFac, eDM, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Survey));

                            CheckAndDeleteItemFolderOfCompany(ActiveItemFolder);
                        }
                    }
                    SyncLogListener.Write(String.Format(LogSurveySyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                    SyncLogListener.Write(String.Format(LogContactSyncStarted, DateTime.Now.ToString(LogDateFormat)));
                    if ((fSyncItems & CRMItemTypes.Contact) == CRMItemTypes.Contact)
                    {
                        SynchronizedCRMItemIDs.Clear();

                        // The contact factory receives the cleaned company name and the customer's
                        // country code under these keys.
                        Hashtable htContactParams = new Hashtable();
                        htContactParams["CompanyName"] = RemoveSpecialChars(CustomerDAL.CustomerName);
                        htContactParams["CountryOrRegion"] = CustomerDAL.CountryCode;

                        itemFac = new EWSContactItemFactory(htContactParams);
                        eDM = new EWSContactDataManager(EWSBridge);
                        ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CONTACTS);
                        if (RCCoreLib.NotAssigned(ActiveItemFolder) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.Contact))
                        {
                            DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.Contact);
                            GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                        }

                        using (SyncMusteriIrtibatDM UI = new SyncMusteriIrtibatDM())
                        {
                            MusteriIrtibatDAL DAL = UI.GetSyncronizationRecords(CustomerDAL.CustomerCode);
                            if (RCCoreLib.Assigned(DAL) && DAL.Found)
                            {
                                if (RCCoreLib.NotAssigned(ActiveItemFolder))
                                {
                                    // Unlike the other types, contacts get a folder of the Contact
                                    // item kind; candidates, opportunities, complaints and surveys
                                    // use StickyNote folders.
                                    ActiveItemFolder = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CONTACTS, EWSItemTypes.Contact);
                                }

                                InternalSynchronize(DAL, itemFac, eDM);
                            }
                        }

                        ArrangeUnSynchronizedItem(itemFac, eDM, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Contact));

                        CheckAndDeleteItemFolderOfCompany(ActiveItemFolder);
                    }
                    SyncLogListener.Write(String.Format(LogContactSyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                    SyncLogListener.Write(String.Format(LogActivitySyncStarted, DateTime.Now.ToString(LogDateFormat)));
                    // Activities go to two folders, tasks and calendar, so they use
                    // InternalSynchronizeActivityRecords instead of the shared block steps.
                    if ((fSyncItems & CRMItemTypes.Activity) == CRMItemTypes.Activity)
                    {
                        SynchronizedCRMItemIDs.Clear();

                        using (SyncUICRMSatAktDM UI = new SyncUICRMSatAktDM())
                        {
                            List<string> SatTypes = new List<string>();
                            // Task and calendar type lists are joined and split on ';' to build
                            // one distinct list of types to load. string.Concat inserts no ';'
                            // between the two lists, so the boundary relies on TASKTYPES ending
                            // with one: 'A;B;' plus 'C' gives A, B, C.
                            string SatTypesTmp = string.Concat(setting.TASKTYPES, setting.CALENDARTYPES);
                            var types = SatTypesTmp.Split(';');
                            foreach (var tipi in types)
                            {
                                // Duplicates, and entries that RCCoreLib.Assigned rejects, are
                                // dropped.
                                if (!SatTypes.Contains(tipi) && RCCoreLib.Assigned(tipi))
                                {
                                    SatTypes.Add(tipi);
                                }
                            }
                            UICRMSatAktDAL DAL = UI.GetSyncronizationRecords(CustomerDAL.CustomerCode, SatTypes.ToArray());
                            InternalSynchronizeActivityRecords(DAL);
                        }
                    }
                    SyncLogListener.Write(String.Format(LogActivitySyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                    // Written only after every enabled type ran for this customer: SyncDateTime
                    // and the company folder's current ID and change key go back into the master
                    // record.
                    ActiveMasterRecord.LASTSYNCDATETIME = SyncDateTime;
                    ActiveMasterRecord.EWSUNIQUEID = ActiveCompanyFolder.FolderId.Id;
                    ActiveMasterRecord.EWSCHANGEID = ActiveCompanyFolder.FolderId.ChangeKey;
                    UpdateSyncMasterRecord(ActiveMasterRecord);

                    activeCustomerIDs.Add(GetCRMUniqueIDOfCompany(CustomerDAL));

                    SyncLogListener.Write(String.Format(LogCustomerSyncCompleted, DateTime.Now.ToString(LogDateFormat), RemoveSpecialChars(CustomerDAL.CustomerName)));
                }

                CustomerDAL.MoveNext();
            }

            // Cleanup pass: rewinds the master records and removes the company of every master
            // record whose customer was not processed above, for example a customer that
            // GetCustomers no longer returns.
            SyncMasterRecords.MoveFirst();
            while (!SyncMasterRecords.EOF)
            {
                // SingleOrDefault yields null when the ID is absent; it would throw if
                // activeCustomerIDs held the same ID twice.
                string id = activeCustomerIDs.SingleOrDefault(c => c == SyncMasterRecords.CRMUNIQUEID);
                if (RCCoreLib.NotAssigned(id))
                {
                    ActiveMasterRecord = GetSyncMaterRecord(SyncMasterRecords.CRMUNIQUEID);
                    if (RCCoreLib.Assigned(ActiveMasterRecord))
                    {
                       // Looked up by the folder name stored when the master record was created,
                       // not by a current customer name.
                       ActiveCompanyFolder = EWSBridge.FindCompanyFolder(this.ActiveRootFolder.FolderId, ActiveMasterRecord.COMPANYFOLDERNAME);
                    }

                    if (RCCoreLib.Assigned(ActiveCompanyFolder))
                    {
                        // Deletes the master record and the mailbox folder together; see
                        // DeleteCompanyFolder.
                        DeleteCompanyFolder(ActiveMasterRecord.INCKEY, ActiveCompanyFolder.FolderId);
                    }
                }
                SyncMasterRecords.MoveNext();
            }
            SyncLogListener.Write(String.Format(LogCRMtoEWSFinished, DateTime.Now.ToString(LogDateFormat)));
        }

        /// <summary>
        /// Strips each of the characters / ; : , * + # . @ \ ? by splitting on them and joining the
        /// pieces, so 'A.B/C Ltd.' becomes 'ABC Ltd'. Company folders are named and looked up with
        /// this result. Values that RCCoreLib.Assigned rejects come back unchanged.
        /// </summary>
        private string RemoveSpecialChars(string val)
        {
            if (RCCoreLib.Assigned(val))
            {
                string[] parts = val.Split(new char[] { '/', ';', ':', ',', '*', '+', '#', '.', '@', '\\', '?' });
                StringBuilder sb = new StringBuilder();
                foreach (var part in parts)
                {
                    sb.Append(part);
                }

                return sb.ToString();
            }

            return val;
        }

        /// <summary>
        /// Walks the record set from its current position to EOF and syncs each record. An
        /// exception from one record is logged with the factory type and CRM ID, and the loop
        /// continues; MoveNext sits outside the try, so a failing record is not retried endlessly.
        /// </summary>
        private void InternalSynchronize(NECODALRoot dal, EWSItemFactory f, EWSDataManager edm)
        {
            while (!dal.EOF)
            {
                try
                {
                    InternalSynchronizeItem(dal, f, edm);
                }
                catch (Exception x)
                {
                    SyncLogListener.Write(String.Format(LogErrorMessageFormat, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType().ToString(), f.GetCRMUniqueID(dal), x.Message));
                }

                dal.MoveNext();
            }
        }

        /// <summary>
        /// Decides per CRM record. If a transaction record with its CRM unique ID exists, the EWS
        /// item is updated only when the stored CRM change ID differs; otherwise a new item is
        /// created in ActiveItemFolder. Only the first response message of each call is examined.
        /// </summary>
        private void InternalSynchronizeItem(NECODALRoot dal, EWSItemFactory f, EWSDataManager edm)
        {
            string CRMUniqueID = f.GetCRMUniqueID(dal);
            if (RCCoreLib.Assigned(SyncTransactionRecords) && IsCRMItemSynchronized(SyncTransactionRecords, CRMUniqueID))
            {
                // Example: stored CRMCHANGEID '5' and current '6' match no row on both IDs, so the
                // item is updated; equal IDs skip the EWS call.
                if (!IsItemUpToDate(SyncTransactionRecords, CRMUniqueID, f.GetCRMChangedID(dal)))
                {
                    // The stored EWS ID and change key address the existing mailbox item.
                    ItemIdType EWSID = new ItemIdType()
                    {
                        Id = GetEWSUniqueIDFromSyncTraRecords(SyncTransactionRecords, CRMUniqueID),
                        ChangeKey = GetEWSChangeIDFromSyncTraRecords(SyncTransactionRecords, CRMUniqueID)
                    };
                    UpdateItemType dirtyItem = f.NewUpdateItemType(dal, EWSID);

                    UpdateItemResponseType res = edm.UpdateItem(dirtyItem);
                    
                    if (res.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                    {
                        // The existing transaction record is re-read by its key and overwritten
                        // with the EWS ID and change key from the response, so the next update
                        // sends the item's current change key.
                        CRMSYNCTRADAL onList = GetSyncTransactionRecord(GetSyncTransactionID(SyncTransactionRecords, CRMUniqueID));

                        UpdateSyncTransaction(CreateNewSyncTransactionDAL(GetItemIdFromResponse(res), dal, f, onList));
                        SyncLogListener.Write(String.Format(LogUpdateItemMessageFormat, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType().ToString(), onList.CRMUNIQUEID));
                    }
                    else
                    {
                        // On failure the stored change IDs stay as they were, so the record still
                        // reads as out of date and the update is tried again next run.
                        SyncLogListener.Write(String.Format(LogErrorUpdateItemMessageFormat, new string[] {DateTime.Now.ToString(LogDateFormat), f.GetFactoryType().ToString(), f.GetCRMUniqueID(dal), res.ResponseMessages.Items[0].MessageText}));
                    }
                }

                // Added whether the update succeeded, failed or was skipped, so
                // ArrangeUnSynchronizedItem never removes an existing item just because its update
                // failed.
                SynchronizedCRMItemIDs.Add(CRMUniqueID);
            }
            else
            {
                // ActiveItemFolder must already point at this type's folder; callers create it
                // before calling.
                CreateItemType newItem = f.NewCreateItemType(dal, ActiveItemFolder.FolderId);

                CreateItemResponseType res = edm.CreateItem(newItem);

                if (res.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                {
                    // A transaction record is written only after EWS confirms creation, pairing
                    // the new EWS IDs with the CRM IDs.
                    InsertNewSyncTransaction(CreateNewSyncTransactionDAL(GetItemIdFromResponse(res), dal, f));
                    SyncLogListener.Write(String.Format(LogNewItemMessageFormat, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType().ToString(), f.GetCRMUniqueID(dal)));
                  
                    // On failure the ID is not added, but no transaction record exists for it
                    // either, so cleanup has nothing to delete and the next run tries to create it
                    // again.
                    SynchronizedCRMItemIDs.Add(CRMUniqueID);
                }
                else
                {
                    SyncLogListener.Write(String.Format(LogErrorNewItemMessageFormat, new string[] { DateTime.Now.ToString(LogDateFormat), f.GetFactoryType().ToString(), f.GetCRMUniqueID(dal), res.ResponseMessages.Items[0].MessageText }));
                }
            }
        }

        /// <summary>
        /// Syncs activity records, which are split between a Tasks folder and a Calendar folder of
        /// the company. Transaction records are reloaded once after any stale-type deletions;
        /// unlike InternalSynchronize, an exception from a record is not caught here and leaves
        /// this method.
        /// </summary>
        private void InternalSynchronizeActivityRecords(NECODALRoot dal)
        {
            BaseFolderType taskFT = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_TASKS);
            BaseFolderType calendarFT = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CALENDAR);

            // As with the other types, a missing folder with leftover transaction records means
            // those records point at deleted items, so they are dropped and the items are
            // recreated.
            if (RCCoreLib.NotAssigned(taskFT) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.ActivityTask))
            {
                DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.ActivityTask);
            }
            if (RCCoreLib.NotAssigned(calendarFT) && IsCRMItemFolderSynchronized(SyncTransactionRecords, SyncItemType.ActivityCalendar))
            {
                DeleteSyncTransaction(ActiveMasterRecord.INCKEY, SyncItemType.ActivityCalendar);
            }

            GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);

            EWSItemFactory TaskItemFac = new EWSTaskItemFactory();
            // Both factories have SetDefaultPropertiesOfEWS attached to their
            // OnGettingDefaultProperty event.
            TaskItemFac.OnGettingDefaultProperty += new GetDefaultPropertyHandler(SetDefaultPropertiesOfEWS);

            EWSItemFactory CalendarItemFac = new EWSCalendarItemFactory();
            CalendarItemFac.OnGettingDefaultProperty += new GetDefaultPropertyHandler(SetDefaultPropertiesOfEWS);

            EWSDataManager TaskDM = new EWSTaskDataManager(EWSBridge);
            EWSDataManager CalendarDM = new EWSCalendarDataManager(EWSBridge);

            if (RCCoreLib.Assigned(dal) && dal.Found)
            {
                while (!dal.EOF)
                {
                    // The cast relies on the record set being a UICRMSatAktDAL, as Synchronize
                    // supplies.
                    if (IsTaskActivity(dal as UICRMSatAktDAL))
                    {
                        if (RCCoreLib.NotAssigned(taskFT))
                        {
                            taskFT = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_TASKS, EWSItemTypes.Task);
                        }
                        // ActiveItemFolder is switched per record because InternalSynchronizeItem
                        // creates new items there.
                        ActiveItemFolder = taskFT;
                        InternalSynchronizeItem(dal, TaskItemFac, TaskDM);
                    }
                    else
                    {
                        if (RCCoreLib.NotAssigned(calendarFT))
                        {
                            calendarFT = GetCompanyItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CALENDAR, EWSItemTypes.Calendar);
                        }
                        ActiveItemFolder = calendarFT;
                        InternalSynchronizeItem(dal, CalendarItemFac, CalendarDM);
                    }

                    dal.MoveNext();
                }
            }

            // One cleanup call covers the transaction records returned for SyncItemType.Activity,
            // using the task factory and data manager for the delete requests.
            ArrangeUnSynchronizedItem(TaskItemFac, TaskDM, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Activity));

            // Each folder is checked for emptiness only if it was found or created during this
            // call.
            if (RCCoreLib.Assigned(taskFT))
            {
                CheckAndDeleteItemFolderOfCompany(taskFT);
            }

            if (RCCoreLib.Assigned(calendarFT))
            {
                CheckAndDeleteItemFolderOfCompany(calendarFT);
            }
        }

        /// <summary>
        /// Exact, case-sensitive match of SalesActivityType against the codes split from TASKTYPES.
        /// </summary>
        private bool IsTaskActivity(UICRMSatAktDAL activity)
        {
            return fTaskActivityTypes.Contains(activity.SalesActivityType);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select filter
        /// literal: O'Neil becomes O''Neil. Null stays null and is formatted into the filter as an
        /// empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //This means whole record is not changed!
        private bool IsItemUpToDate(CRMSYNCTRADAL syncTransactionRecords, string CRMUniqueID, string CRMChangeID)
        {
            // True only when a transaction row matches both the CRM unique ID and the CRM change
            // ID. That means the CRM record is unchanged since the EWS item was last written. A
            // null record set counts as not up to date.
            if (RCCoreLib.Assigned(syncTransactionRecords))
            {
                string filter = string.Format("CRMUNIQUEID='{0}' AND CRMCHANGEID='{1}'", EscapeFilterValue(CRMUniqueID), EscapeFilterValue(CRMChangeID));

                DataRow[] rows = syncTransactionRecords.GetInternalDataTable().Select(filter);

                return RCCoreLib.Assigned(rows) && rows.Length > 0;
            }

            return false;
        }

        /// <summary>
        /// Serves both create and update responses: it casts the first response message to
        /// ItemInfoResponseMessageType and takes its first item's ItemId, so callers use it only
        /// after a success check.
        /// </summary>
        private ItemIdType GetItemIdFromResponse(BaseResponseMessageType res)
        {
            return ((ItemInfoResponseMessageType)res.ResponseMessages.Items[0]).Items.Items[0].ItemId;
        }

        /// <summary>
        /// Builds a transaction record for a freshly created EWS item, linked to the active master
        /// record through MASID. It holds both sides' IDs and the factory's item type, and the
        /// caller passes it to InsertNewSyncTransaction.
        /// </summary>
        private CRMSYNCTRADAL CreateNewSyncTransactionDAL(ItemIdType itemID, NECODALRoot dal, EWSItemFactory f)
        {
            using (CRMSyncTraDM UI = new CRMSyncTraDM())
            {
                CRMSYNCTRADAL DAL = UI.PrepareNewDAL();

                DAL.MASID = ActiveMasterRecord.INCKEY;
                DAL.CRMCHANGEID = f.GetCRMChangedID(dal);
                DAL.CRMUNIQUEID = f.GetCRMUniqueID(dal);
                DAL.EWSCHANGEID = itemID.ChangeKey;
                DAL.EWSUNIQUEID = itemID.Id;
                DAL.TYPEASENUM = f.GetFactoryType();
                DAL.CommitNewRecord(true);

                return DAL;
            }
        }

        /// <summary>
        /// Overload for updates: refreshes the given transaction record in place with the new EWS
        /// IDs and the current CRM IDs and returns that same instance; a null record is returned as
        /// null.
        /// </summary>
        private CRMSYNCTRADAL CreateNewSyncTransactionDAL(ItemIdType itemId, NECODALRoot dal, EWSItemFactory f, CRMSYNCTRADAL existing)
        {
            if (RCCoreLib.Assigned(existing))
            {
                existing.EWSUNIQUEID = itemId.Id;
                existing.EWSCHANGEID = itemId.ChangeKey;
                existing.CRMUNIQUEID = f.GetCRMUniqueID(dal);
                existing.CRMCHANGEID = f.GetCRMChangedID(dal);
                existing.TYPEASENUM = f.GetFactoryType();
            }

            return existing;
        }


        /// <summary>
        /// Finds or creates the customer's company folder, inserts a master record for it, and
        /// returns that record as read back by EWS URL, user name and CRM unique ID. It returns
        /// null and writes nothing if no folder could be had.
        /// </summary>
        private CRMSYNCMASDAL CreateCompanyFolderOfCustomer(CaSabitDAL dal)
        {
            FolderType companyFolder = GetCompanyFolder(ActiveRootFolder.FolderId, RemoveSpecialChars(dal.CustomerName));
            if (RCCoreLib.NotAssigned(companyFolder))
            {
                return null;
            }

            CRMSYNCMASDAL da1, da2;
            using (CRMSyncMasDM UI = new CRMSyncMasDM())
            {
                da1 = UI.PrepareNewDAL();

                da1.URL = EWS_URL;
                da1.USERNAME = EWS_USER_NAME;
                da1.COMPANYFOLDERNAME = RemoveSpecialChars(dal.CustomerName);
                da1.CREATEDATETIME = SyncDateTime;
                // The smallest value a SQL Server datetime column accepts, unlike
                // DateTime.MinValue, which lies outside that range.
                da1.LASTSYNCDATETIME = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                da1.EWSUNIQUEID = companyFolder.FolderId.Id;
                da1.EWSCHANGEID = companyFolder.FolderId.ChangeKey;
                da1.CRMUNIQUEID = GetCRMUniqueIDOfCompany(dal);
                da1.CRMCHANGEID = GetCRMChangeIDOfCompany(dal);
                da1.CommitNewRecord(true);

                UI.Insert(da1);
                // Re-read after the insert so the caller works with the stored row, whose INCKEY
                // later becomes MASID of the transaction records.
                da2 = UI.GetRecordByCRMUniqueID(EWS_URL, EWS_USER_NAME, da1.CRMUNIQUEID);
            }
            return da2;
        }

        /// <summary>
        /// Deletes from EWS every item of the current type whose transaction record's CRM ID was
        /// not met in this pass. Example: rows for IDs 10, 11 and 12 after a pass that met 10 and
        /// 12 delete the item for 11 and, on success, its row. On failure the row stays, so the
        /// next run can try again.
        /// </summary>
        private void ArrangeUnSynchronizedItem(EWSItemFactory f, EWSDataManager edm, DataRow[] syncTransactionRecsOfActiveCCRMItemType)
        {
            if (RCCoreLib.Assigned(syncTransactionRecsOfActiveCCRMItemType))
            {
                foreach (DataRow row in syncTransactionRecsOfActiveCCRMItemType)
                {
                    string CRMUniqueId = row["CRMUNIQUEID"].ToString();
                    string syncId = SynchronizedCRMItemIDs.SingleOrDefault(key => key == CRMUniqueId);

                    if (RCCoreLib.Assigned(CRMUniqueId)
                        && RCCoreLib.NotAssigned(syncId))
                    {
                        // The EWS ID and change key come from the full transaction set, looked up
                        // by CRM ID.
                        ItemIdType EWSID = new ItemIdType()
                        {
                            Id = GetEWSUniqueIDFromSyncTraRecords(SyncTransactionRecords, CRMUniqueId),
                            ChangeKey = GetEWSChangeIDFromSyncTraRecords(SyncTransactionRecords, CRMUniqueId)
                        };

                        ItemType item = new ItemType()
                        {
                            ItemId = EWSID
                        };

                        DeleteItemResponseType res = edm.DeleteItem(f.NewDeleteItemType(item));
                        if (res.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                        {
                            // Removing the row by its INCKEYNO keeps the deleted EWS item from
                            // being addressed again.
                            DeleteSyncTransaction(GetSyncTransactionID(SyncTransactionRecords, CRMUniqueId));
                            SyncLogListener.Write(String.Format(LogDeleteEWSItem, DateTime.Now.ToString(LogDateFormat), CRMUniqueId));
                        }
                        else
                        {
                            SyncLogListener.Write(String.Format(LogErrorDeleteEWSItem, DateTime.Now.ToString(LogDateFormat), CRMUniqueId));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the INCKEYNO of the first transaction row with the given CRM unique ID, or -1
        /// when none matches or the set is null.
        /// </summary>
        private int GetSyncTransactionID(CRMSYNCTRADAL syncTraRecords, string CRMUniqueID)
        {
            if (RCCoreLib.Assigned(syncTraRecords))
            {
                string filter = string.Format("CRMUNIQUEID='{0}'", EscapeFilterValue(CRMUniqueID));

                DataRow[] rows = syncTraRecords.GetInternalDataTable().Select(filter);

                if (RCCoreLib.Assigned(rows) && rows.Length > 0)
                {
                    return Convert.ToInt32(rows[0]["INCKEYNO"]); ;
                }
            }

            return -1;
        }

        /// <summary>
        /// True when any transaction row carries this CRM unique ID, whatever its item type or
        /// change ID.
        /// </summary>
        private bool IsCRMItemSynchronized(CRMSYNCTRADAL syncTraRecords, string CRMUniqueKey)
        {
            if (RCCoreLib.Assigned(syncTraRecords))
            {
                string filter = string.Format("CRMUNIQUEID='{0}'", EscapeFilterValue(CRMUniqueKey));

                DataRow[] rows = syncTraRecords.GetInternalDataTable().Select(filter);

                return RCCoreLib.Assigned(rows) && rows.Length > 0;
            }

            return false;
        }

        /// <summary>
        /// True when at least one transaction record exists for the item type; the lookup runs
        /// twice, once for the null check and once for the length.
        /// </summary>
        private bool IsCRMItemFolderSynchronized(CRMSYNCTRADAL syncTraRecords, SyncItemType itemType)
        {
            return RCCoreLib.Assigned(GetSyncTransactionRecordsByCRMItemType(syncTraRecords, itemType)) && GetSyncTransactionRecordsByCRMItemType(syncTraRecords, itemType).Length > 0;
        }

        /// <summary>
        /// True when a master row carries this customer's CRM unique ID.
        /// </summary>
        private bool IsCompanySynchronized(CRMSYNCMASDAL syncMasterRecords, string CRMUniqueID)
        {
            if (RCCoreLib.Assigned(syncMasterRecords))
            {
                string filter = string.Format("CRMUNIQUEID='{0}'", EscapeFilterValue(CRMUniqueID));

                DataRow[] rows = syncMasterRecords.GetInternalDataTable().Select(filter);

                return RCCoreLib.Assigned(rows) && rows.Length > 0;
            }

            return false;
        }
    #region "Basic CRUD methods"

        /// <summary>
        /// Removes every transaction record of one item type under a master record; used when that
        /// type's EWS folder has vanished.
        /// </summary>
        private void DeleteSyncTransaction(int masID, SyncItemType type)
        {
            using (CRMSyncTraDM CRMSyncTraFacade = new CRMSyncTraDM())
            {
                CRMSyncTraFacade.DeleteRecords(masID, type);
            }
        }

        /// <summary>
        /// Deletes the master record, then the mailbox folder, inside a TransactionScope. The scope
        /// is completed only after EWS reports success; otherwise disposal rolls back whatever
        /// database work enlisted in it, while the EWS call itself is not transactional. The log
        /// lines read ActiveCompanyFolder, which the caller sets to this folder first.
        /// </summary>
        private void DeleteCompanyFolder(int syncMasterRecordID, FolderIdType companyFolderId)
        {
            using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
            {
                using (CRMSyncMasDM CRMSyncMasFacade = new CRMSyncMasDM())
                {
                    CRMSyncMasFacade.DeleteByPKValues(syncMasterRecordID);
                }

                DeleteFolderResponseType res = EWSBridge.DeleteFolder(companyFolderId);
                if (res.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                {
                    transactionScope.Complete();
                    SyncLogListener.Write(String.Format(LogDeleteCompanyFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName));
                }
                else
                {
                    SyncLogListener.Write(String.Format(LogErrorDeleteCompanyFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName));
                }
            }
        }

        /// <summary>
        /// Deletes an item folder that holds no items and returns true only when that delete
        /// succeeded. A null folder, a folder with items or a failed delete yields false;
        /// Synchronize ignores the result.
        /// </summary>
        private bool CheckAndDeleteItemFolderOfCompany(BaseFolderType folderType)
        {
            if (RCCoreLib.Assigned(folderType))
            {
                List<ItemType> items = EWSBridge.FindItems(folderType.FolderId);

                if (RCCoreLib.NotAssigned(items) || items.Count == 0) // This means there is no item there
                {
                    DeleteFolderResponseType res = EWSBridge.DeleteFolder(folderType.FolderId);
                    if (res.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                    {
                        SyncLogListener.Write(String.Format(LogDeleteCompanyItemFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName, folderType.DisplayName));
                    }
                    else
                    {
                        SyncLogListener.Write(String.Format(LogErrorDeleteCompanyItemFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName, folderType.DisplayName));
                    }

                    return res.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the root folder and creates it when missing. After creation the folder is
        /// searched again and the create call's return is discarded; if it is still not found, null
        /// is returned and the failure logged.
        /// </summary>
        private FolderType GetRootFolder()
        {
            FolderType res = EWSBridge.FindRootFolder();
            if (RCCoreLib.NotAssigned(res))
            {
                res = EWSBridge.CreateRootFolder();
                res = EWSBridge.FindRootFolder();

                if (RCCoreLib.Assigned(res))
                {
                    SyncLogListener.Write(String.Format(LogNewRootFolder, DateTime.Now.ToString(LogDateFormat), res.DisplayName));
                }
                else
                {
                    SyncLogListener.Write(String.Format(LogErrorNewRootFolder, DateTime.Now.ToString(LogDateFormat)));
                }
            }

            return res;
        }

        /// <summary>
        /// Finds a company folder by name under the parent or creates it with no specific item
        /// kind. The as cast yields null if the created folder is not a FolderType, and null is
        /// logged as a failure.
        /// </summary>
        private FolderType GetCompanyFolder(FolderIdType parentFolderId, string folderName)
        {
            FolderType res = EWSBridge.FindCompanyFolder(parentFolderId, folderName);
            if (RCCoreLib.NotAssigned(res))
            {
                res = EWSBridge.CreateSubFolder(parentFolderId, folderName, EWSItemTypes.None) as FolderType;

                if (RCCoreLib.Assigned(res))
                {
                    SyncLogListener.Write(String.Format(LogNewCompanyFolder, DateTime.Now.ToString(LogDateFormat), folderName));
                }
                else
                {
                    SyncLogListener.Write(String.Format(LogErrorNewCompanyFolder, DateTime.Now.ToString(LogDateFormat), folderName));
                }
            }

            return res;
        }

        /// <summary>
        /// Always creates a new subfolder; callers call it only after FindItemFolder found none.
        /// ActiveCompanyFolder must be set, because its display name goes into the log.
        /// </summary>
        private BaseFolderType GetCompanyItemFolder(FolderIdType companyFolderId, string itemFolderName, EWSItemTypes type)
        {
            BaseFolderType res = EWSBridge.CreateSubFolder(companyFolderId, itemFolderName, type);

            if (RCCoreLib.Assigned(res))
            {
                SyncLogListener.Write(String.Format(LogNewCompanyItemFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName, itemFolderName));
            }
            else
            {
                SyncLogListener.Write(String.Format(LogErrorNewCompanyItemFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName, itemFolderName));
            }

            return res;
        }
    #endregion

        /// <summary>
        /// Maps the ';'-separated codes in CRMITEMS onto flags: 1 candidate, 2 opportunity, 3
        /// complaint, 4 survey, 5 activity, 6 contact; other codes are ignored. Flags are only ever
        /// added, so a second call on the same instance keeps the earlier ones. Example: '1;5;x'
        /// enables candidates and activities.
        /// </summary>
        private void InitSyncSettings(CRMSYNCPRMDAL setting)
        {
            var itms = setting.CRMITEMS.Split(';');

            foreach (var itm in itms)
            {
                switch (itm)
                {
                    case "1":
                        fSyncItems |= CRMItemTypes.Candidate;
                        break;
                    case "2":
                        fSyncItems |= CRMItemTypes.Opportunity;
                        break;
                    case "3":
                        fSyncItems |= CRMItemTypes.Complaint;
                        break;
                    case "4":
                        fSyncItems |= CRMItemTypes.Survey;
                        break;
                    case "5":
                        fSyncItems |= CRMItemTypes.Activity;
                        break;
                    case "6":
                        fSyncItems |= CRMItemTypes.Contact;
                        break;
                    default:
                        break;
                }
            }

            // Keeps the raw task-type list for IsTaskActivity; a trailing ';' leaves an empty
            // entry in it.
            fTaskActivityTypes = setting.TASKTYPES.Split(';');
        }
    }
}
