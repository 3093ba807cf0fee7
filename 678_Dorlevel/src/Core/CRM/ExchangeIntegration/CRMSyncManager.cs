/*
 * Copies Exchange folder contents into CRM records, one company folder at a time. Under the root
 * folder, each company folder that matches a sync master record goes through up to three passes:
 * contacts, calendar items and tasks. Each pass inserts new items, updates changed ones, and then
 * handles transaction rows whose Exchange item was not seen in that pass. Sync transaction rows
 * link an Exchange item id and change key to a CRM unique id. The lookup helpers all query the
 * in-memory table loaded into SyncTransactionRecords. After the passes, empty item folders are
 * deleted, and either the company folder with its master row is removed or the master row is
 * updated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Transactions;
using Dorlevel.Database;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.EWS;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// Drives one Exchange-to-CRM run per Synchronize call, keeping the current root, company
    /// folder, item folder and master record in base-class properties that the private helpers
    /// read.
    /// </summary>
    public class CRMSyncManager : SyncManager
    {
        private DateTime lastSyncDateTime;
        /// <summary>
        /// Bit flags of the item types to synchronize, OR-ed together by InitSyncSettings and
        /// tested with &amp; before each pass in Synchronize.
        /// </summary>
        private EWSItemTypes fSyncItems;

        /// <summary>
        /// Connection and folder settings go to the base class; the logon detail is kept in the
        /// inherited logonDetail field.
        /// </summary>
        public CRMSyncManager(string EWSUrl, string UserName, string Password, string Domain, string rootFolderPath, LogonDetail ld)
            : base(EWSUrl, UserName, Password, Domain, rootFolderPath)
        {
            logonDetail = ld;
        }

        /// <summary>
        /// Exchange ids handled during the current item-type pass, created once per Synchronize
        /// call and cleared before each pass so the deletion step only sees ids of that type.
        /// </summary>
        private List<string> SynchronizedEWSItemIDs { get; set; }


        public override void Synchronize(CRMSYNCPRMDAL setting)
        {
            SyncLogListener.Write(string.Format(LogEWStoCRMStarted, DateTime.Now.ToString(LogDateFormat)));

            // Must run before the passes, because every pass is gated on the flags it sets.
            InitSyncSettings(setting);

            // If no root folder is found, the run writes only its start and finish log lines.
            ActiveRootFolder = EWSBridge.FindRootFolder();
            if (RCCoreLib.Assigned(ActiveRootFolder))
            {
                GetSyncMasterRecords(true);
                SynchronizedEWSItemIDs = new List<string>();

                List<FolderType> companyFolders = EWSBridge.FindCompanyFolders(ActiveRootFolder.FolderId);
                if (RCCoreLib.Assigned(companyFolders))
                {
                    foreach (FolderType iCompanyBaseFolder in companyFolders)
                    {
                        ActiveCompanyFolder = iCompanyBaseFolder;
                        // The company code is the CRMUNIQUEID of the master row whose EWSUNIQUEID
                        // equals this folder id; an empty string means the folder is not linked,
                        // and it is skipped.
                        string companyCode = GetCRMUniqueIDOfSyncronizedCompany(SyncMasterRecords, ActiveCompanyFolder.FolderId.Id);
                        if (!RCCoreLib.NotAssigned(companyCode))
                        {
                            // A second lookup through the database, scoped to this Exchange URL
                            // and user name, gives the master record whose INCKEY keys the
                            // transaction rows.
                            ActiveMasterRecord = GetSyncMaterRecordByEWSUniqueID(ActiveCompanyFolder.FolderId.Id);
                            if (!RCCoreLib.NotAssigned(ActiveMasterRecord))
                            {
                                SyncLogListener.Write(string.Format(LogCustomerSyncStarted, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName));

                                // Loads this company's transaction rows into
                                // SyncTransactionRecords, which IsItemSynchronizedBefore,
                                // IsItemUpToDate and the other lookups query.
                                GetSyncTransactionRecords(ActiveMasterRecord.INCKEY, true);
                                // Holds the master row's last sync time for the company being
                                // processed.
                                lastSyncDateTime = ActiveMasterRecord.LASTSYNCDATETIME;

                                //
                                // synchronize contact and calendar
                                //

                                CRMItemFactory f = null;
                                // The factory builds and reads CRM objects for one item type, and
                                // the data manager stores them; each enabled pass assigns a fresh
                                // pair.
                                CRMDataManager edm = null;

                                SyncLogListener.Write(string.Format(LogContactSyncStarted, DateTime.Now.ToString(LogDateFormat)));

                                if ((fSyncItems & EWSItemTypes.Contact) == EWSItemTypes.Contact)
                                {
                                    //synchronize contact folder
                                    ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CONTACTS);
                                    // Cleared even when the contact folder is missing, so stale
                                    // ids from an earlier company cannot keep rows alive.
                                    SynchronizedEWSItemIDs.Clear();
                                    if (RCCoreLib.Assigned(ActiveItemFolder))
                                    {
                                        // get unprocessed customers from EWS
                                        List<ItemType> itemList = EWSBridge.FindItems(ActiveItemFolder.FolderId);
                                        //
                                        // synchronize new and updated items
                                        //

                                        Hashtable propertyValuePairs = new Hashtable();
                                        // New contacts are attached to this company through the
                                        // CustomerCode value that the factory reads when creating
                                        // items.
                                        propertyValuePairs["CustomerCode"] = companyCode;

                                        f = new CRMContactFactory();
                                        edm = new CRMContactDataManager();

                                        // Must run before ArrangeUnSynchronizedItem, because it
                                        // fills SynchronizedEWSItemIDs, and any contact
                                        // transaction row whose id is absent from that list is
                                        // treated as gone from Exchange.
                                        InternalSynhronize(itemList, propertyValuePairs, f, edm);

                                        //
                                        // arrange sync transactions for deleting items
                                        //

                                        ArrangeUnSynchronizedItem(f, edm, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.Contact));
                                    }
                                }

                                SyncLogListener.Write(string.Format(LogContactSyncCompleted, DateTime.Now.ToString(LogDateFormat)));


                                SyncLogListener.Write(string.Format(LogCalanderSyncStarted, DateTime.Now.ToString(LogDateFormat)));

                                // Cleared whether or not the calendar pass is enabled, so the
                                // contact ids from the previous pass never carry over.
                                SynchronizedEWSItemIDs.Clear();
                                if ((fSyncItems & EWSItemTypes.Calendar) == EWSItemTypes.Calendar)
                                {
                                    ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CALENDAR);

                                    f = new CRMCalendarActivityFactory();
                                    edm = new CRMActivityDataManager();

                                    // synchronize new and updated calendar items
                                    
                                    if (RCCoreLib.Assigned(ActiveItemFolder))
                                    {
                                        // get unprocessed calendar activites from EWS
                                        List<ItemType> itemList = EWSBridge.FindItems(ActiveItemFolder.FolderId);

                                        Hashtable propertyValuePairs = new Hashtable();
                                        propertyValuePairs["CustomerCode"] = companyCode;
                                        // Calendar items take the default activity type from
                                        // CALENDAR_DEFAULTSATACTTYPE, while tasks use
                                        // TASK_DEFAULTSATACTTYPE; both also pass the CRM user
                                        // code.
                                        propertyValuePairs["SalesActivityType"] = setting.CALENDAR_DEFAULTSATACTTYPE;
                                        propertyValuePairs["CRMUserCode"] = CrmUserCode;

                                        InternalSynhronize(itemList, propertyValuePairs, f, edm);

                                        //
                                        // arrange sync transactions for deleting items
                                        //

                                        ArrangeUnSynchronizedItem(f, edm, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.ActivityCalendar));
                                    }
                                }
                                
                                SyncLogListener.Write(string.Format(LogCalanderSyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                                // TASK

                                SyncLogListener.Write(string.Format(LogTaskSyncStarted, DateTime.Now.ToString(LogDateFormat)));
                                if ((fSyncItems & EWSItemTypes.Task) == EWSItemTypes.Task)
                                {
                                    ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_TASKS);

                                    // Tasks share the activity data manager with calendar items
                                    // and differ only in factory, default activity type and the
                                    // SyncItemType used to pick rows for deletion.
                                    f = new CRMTaskActivityFactory();
                                    edm = new CRMActivityDataManager();

                                    // synchronize new and updated activities

                                    if (RCCoreLib.Assigned(ActiveItemFolder))
                                    {
                                        // get unprocessed activites from EWS
                                        List<ItemType> itemList = EWSBridge.FindItems(ActiveItemFolder.FolderId);

                                        Hashtable propertyValuePairs = new Hashtable();
                                        propertyValuePairs["CustomerCode"] = companyCode;
                                        propertyValuePairs["SalesActivityType"] = setting.TASK_DEFAULTSATACTTYPE;
                                        propertyValuePairs["CRMUserCode"] = CrmUserCode;

                                        InternalSynhronize(itemList, propertyValuePairs, f, edm);

                                        //
                                        // arrange sync transactions for deleting items
                                        //

                                        ArrangeUnSynchronizedItem(f, edm, GetSyncTransactionRecordsByCRMItemType(SyncTransactionRecords, SyncItemType.ActivityTask));
                                    }
                                }

                                SyncLogListener.Write(string.Format(LogTaskSyncCompleted, DateTime.Now.ToString(LogDateFormat)));

                                // IsCompanyFolderEmpty deletes each empty item folder as a side
                                // effect, so by this point empty subfolders are already gone even
                                // when the result is false.
                                if (IsCompanyFolderEmpty())
                                {
                                    // Removes both the master row and the Exchange company folder.
                                    DeleteCompanyFolder(ActiveMasterRecord.INCKEY, ActiveCompanyFolder.FolderId);
                                }
                                else
                                {
                                    // Otherwise, the master row is written back for this company.
                                    UpdateSyncMasterRecord(ActiveMasterRecord);
                                }

                                SyncLogListener.Write(string.Format(LogCustomerSyncCompleted, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName));
                            }
                        }
                    }
                }
            }

            SyncLogListener.Write(string.Format(LogEWStoCRMFinished, DateTime.Now.ToString(LogDateFormat)));
        }

        /// <summary>
        /// Check and delete folders belonging to the company.
        /// <returns> Returns true if company folder is empty and ready to delete.</returns>
        /// </summary>
        private bool IsCompanyFolderEmpty()
        {
            // Starts true, so a company folder with none of the seven item folders counts as
            // empty.
            bool isCompanyFolderEmpty = true;

            // ActiveItemFolder is reassigned before each check because
            // CheckAndDeleteItemFolderOfCompany logs its DisplayName. The non-short-circuit &
            // makes every folder get checked and possibly deleted even after one is found
            // non-empty.
            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CANDIDATES);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                // Example: an empty candidates folder is deleted and returns true, so the flag
                // stays true. An opportunities folder with items returns false, so the flag
                // becomes false, yet the later folders are still checked.
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_OPPORTUNITIES);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_SURVEYS);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_COMPLAINTS);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CALENDAR);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_TASKS);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            // Contacts are checked last; a folder that is not found leaves the flag unchanged.
            ActiveItemFolder = EWSBridge.FindItemFolder(ActiveCompanyFolder.FolderId, FOLDERNAME_OF_CONTACTS);
            if (RCCoreLib.Assigned(ActiveItemFolder))
            {
                isCompanyFolderEmpty = isCompanyFolderEmpty & CheckAndDeleteItemFolderOfCompany(ActiveItemFolder.FolderId);
            }

            return isCompanyFolderEmpty;
        }

        /// <summary>
        /// Synchronize new and updated items
        /// </summary>
        /// <param name="itemList">item list</param>
        /// <param name="edm">data manager</param>
        /// <param name="f">factory</param>
        private void InternalSynhronize(List<ItemType> itemList, Hashtable propertyValuePairs, CRMItemFactory f, CRMDataManager edm)
        {
            // A null list does nothing. Each item is processed in its own try block, so one
            // failing item is logged with the factory type and message, and the loop moves on.
            if (RCCoreLib.Assigned(itemList))
            {
                foreach (ItemType itemType in itemList)
                {
                    try
                    {
                        InternalSynchronizeItem(itemType, f, edm, propertyValuePairs);
                    }
                    catch (Exception ex)
                    {
                        SyncLogListener.Write(string.Format(LogEWStoCRMError, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType(), ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Synchronize new and updated item
        /// </summary>
        /// <param name="item">EWS item</param>
        /// <param name="f">factory</param>
        /// <param name="edm">data manager</param>
        private void InternalSynchronizeItem(ItemType item, CRMItemFactory f, CRMDataManager edm, Hashtable propertyValuePairs)
        {
            // There are three outcomes. A known id with the same change key is only recorded. A
            // known id with a new change key updates the CRM record and its transaction row. An
            // unknown id inserts both. Example: a stored row has A with change key k1. Item A
            // arriving with k2 is updated, while A arriving with k1 is left alone.
            if (IsItemSynchronizedBefore(SyncTransactionRecords, item.ItemId.Id))
            {
                // Update
                if (!IsItemUpToDate(SyncTransactionRecords, item.ItemId.Id, item.ItemId.ChangeKey))
                {
                    // The first transaction row with this Exchange id gives the CRM id, which the
                    // factory turns into primary key values for the lookup.
                    string crmUniqueID = GetCRMUniqueIDOfSynchronizedItem(SyncTransactionRecords, item.ItemId.Id);

                    // update CRM item

                    NECODALRoot rootDAL = edm.GetRecord(f.GetPKValueFromCRMUniqueID(crmUniqueID));
                    // When the CRM record is not found, nothing is written and the id is not added
                    // to SynchronizedEWSItemIDs.
                    if (RCCoreLib.Assigned(rootDAL) && rootDAL.Found)
                    {
                        // The CRM update and the transaction-row update commit together; if
                        // Complete is not reached, both roll back.
                        using (TransactionScope ts = new TransactionScope())
                        {
                            f.UpdateItem(rootDAL, item);
                            edm.UpdateRecord(rootDAL);

                            //
                            // update sync transaction
                            //

                            // find sync transaction item
                            CRMSYNCTRADAL tranDAL = GetSyncTransactionRecord(GetSyncTransactionIDOfSynchronizedItem(SyncTransactionRecords, item.ItemId.Id));
                            if (RCCoreLib.Assigned(tranDAL))
                            {
                                // Both sides' ids and change keys are refreshed so the next run
                                // compares against the new Exchange change key.
                                tranDAL.CRMUNIQUEID = f.GetCRMUniqueID(rootDAL);
                                tranDAL.CRMCHANGEID = f.GetCRMChangeID(rootDAL);

                                tranDAL.EWSUNIQUEID = item.ItemId.Id;
                                tranDAL.EWSCHANGEID = item.ItemId.ChangeKey;

                                UpdateSyncTransaction(tranDAL);
                            }
                            SynchronizedEWSItemIDs.Add(tranDAL.EWSUNIQUEID);
                            SyncLogListener.Write(string.Format(LogUpdateCRMItem, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType(), tranDAL.CRMUNIQUEID));

                            ts.Complete();
                        }
                    }
                }
                else
                {
                    // An unchanged item is still recorded, so the deletion step keeps its
                    // transaction row.
                    SynchronizedEWSItemIDs.Add(item.ItemId.Id);
                    return;
                }
            }
            else
            {
                // Insert
                
                using (TransactionScope ts = new TransactionScope())
                {
                    // insert new item in business logic
                    NECODALRoot rootDAL = f.CreateNewItem(item, propertyValuePairs);
                    // The CRM record is inserted first because the transaction row stores the CRM
                    // unique id and change id that the factory reads from it.
                    edm.InsertRecord(rootDAL);

                    // insert new item in synchronization reference
                    using (CRMSyncTraDM dm = new CRMSyncTraDM())
                    {
                        CRMSYNCTRADAL tranDAL = dm.PrepareNewDAL();
                        // Ties the new transaction row to the current company's master record.
                        tranDAL.MASID = ActiveMasterRecord.INCKEY;

                        tranDAL.CRMUNIQUEID = f.GetCRMUniqueID(rootDAL);
                        tranDAL.CRMCHANGEID = f.GetCRMChangeID(rootDAL);

                        tranDAL.EWSUNIQUEID = item.ItemId.Id;
                        tranDAL.EWSCHANGEID = item.ItemId.ChangeKey;

                        // Records which factory produced the row, alongside the two id and
                        // change-key pairs.
                        tranDAL.TYPEASENUM = f.GetFactoryType();
                        tranDAL.CommitNewRecord(true);
                        dm.Insert(tranDAL);
                        // The id is added only after both inserts succeed, so an item that throws
                        // here is not recorded for this pass.
                        SynchronizedEWSItemIDs.Add(tranDAL.EWSUNIQUEID);

                        SyncLogListener.Write(string.Format(LogNewCRMItem, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType(), tranDAL.CRMUNIQUEID));
                    }
                    // Completing the scope after the data manager is disposed commits the CRM
                    // insert and the transaction insert together.
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// Delete CRM items which do not exist in EWS.
        /// </summary>
        /// <param name="syncTransactionRecords">Sync transaction records that will be deleted</param>
        private void ArrangeUnSynchronizedItem(CRMItemFactory f, CRMDataManager edm, DataRow[] syncTransactionRecords)
        {
            // Nothing happens unless the rows, factory and data manager are all assigned. Each row
            // whose Exchange id was not seen in this pass is removed as a link. When
            // DeleteCRMItems is set, the CRM record is deleted as well, in the same transaction.
            if (RCCoreLib.Assigned(syncTransactionRecords) && RCCoreLib.Assigned(f) && RCCoreLib.Assigned(edm))
            {
                //
                // delete items which exists in CRM but not exists in EWS
                //
                foreach (DataRow row in syncTransactionRecords)
                {
                    string EWSUniqueId = row["EWSUNIQUEID"].ToString();
                    // Looks the row's Exchange id up among the ids recorded during the pass just
                    // run.
                    string uniqueId = SynchronizedEWSItemIDs.SingleOrDefault(key => key == EWSUniqueId);
                    if (RCCoreLib.Assigned(EWSUniqueId) && RCCoreLib.NotAssigned(uniqueId))
                    {
                        if (DeleteCRMItems)
                        {
                            using (TransactionScope ts = new TransactionScope())
                            {
                                // The transaction id and CRM id are looked up in the full
                                // SyncTransactionRecords table by Exchange id, not only in the
                                // filtered rows passed in.
                                DeleteSyncTransaction(GetSyncTransactionIDOfSynchronizedItem(SyncTransactionRecords, EWSUniqueId));

                                string crmUniqueID = GetCRMUniqueIDOfSynchronizedItem(SyncTransactionRecords, EWSUniqueId);
                                edm.DeleteRecord(f.GetPKValueFromCRMUniqueID(crmUniqueID));
                                object[] pkValues = f.GetPKValueFromCRMUniqueID(crmUniqueID);
                                // Joins the primary key values with commas for the log; for
                                // example, keys {10, "A"} become "10,A".
                                string pkValuesString = string.Empty;
                                foreach (object pkValue in pkValues)
                                {
                                    if (RCCoreLib.Assigned(pkValuesString))
                                    {
                                        pkValuesString = pkValuesString + "," + pkValue.ToString();
                                    }
                                    else
                                    {
                                        pkValuesString += pkValue.ToString();
                                    }
                                }
                                SyncLogListener.Write(string.Format(LogDeleteCRMItem, DateTime.Now.ToString(LogDateFormat), f.GetFactoryType(), pkValuesString));
                                ts.Complete();
                            }
                        }
                        else
                        {
                            // With CRM deletion off, only the link row is removed and the CRM
                            // record stays.
                            DeleteSyncTransaction(GetSyncTransactionIDOfSynchronizedItem(SyncTransactionRecords, EWSUniqueId));
                        }
                    }
                }
            }
        }

        private bool CheckAndDeleteItemFolderOfCompany(FolderIdType itemFolderId)
        {
            // Only a folder with no items is deleted; a null id or a folder that still has items
            // returns false.
            if (RCCoreLib.Assigned(itemFolderId) && !EWSBridge.HasItem(itemFolderId))
            {
                DeleteFolderResponseType deleteFolderResponse = EWSBridge.DeleteFolder(itemFolderId);
                // Success is judged from the first response message only.
                if (deleteFolderResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                {
                    // The log names come from ActiveCompanyFolder and ActiveItemFolder, so the
                    // caller must set ActiveItemFolder to the folder being checked.
                    SyncLogListener.Write(string.Format(LogDeleteCompanyItemFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName, ActiveItemFolder.DisplayName));
                }
                else
                {
                    SyncLogListener.Write(string.Format(LogErrorDeleteCompanyItemFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName, ActiveItemFolder.DisplayName));
                }

                return deleteFolderResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success;
            }

            return false;
        }

        private void DeleteCompanyFolder(int syncMasterRecordID, FolderIdType companyFolderId)
        {
            // The master row delete and the Exchange folder delete share one scope. Complete is
            // called whatever the Exchange response is, so a failed folder delete is only logged
            // while the database delete commits.
            using (TransactionScope ts = new TransactionScope())
            {
                using (CRMSyncMasDM dm = new CRMSyncMasDM())
                {
                    dm.DeleteByPKValues(syncMasterRecordID);
                }

                DeleteFolderResponseType deleteFolderResponse = EWSBridge.DeleteFolder(companyFolderId);
                if (deleteFolderResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
                {
                    SyncLogListener.Write(string.Format(LogDeleteCompanyFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName));
                }
                else
                {
                    SyncLogListener.Write(string.Format(LogErrorDeleteCompanyFolder, DateTime.Now.ToString(LogDateFormat), ActiveCompanyFolder.DisplayName));
                }
                ts.Complete();
            }
        }

        /// <summary>
        /// Collect and return sync master record according to EWSUniqueId.
        /// </summary>
        private CRMSYNCMASDAL GetSyncMaterRecordByEWSUniqueID(string EWSUniqueID)
        {
            using (CRMSyncMasDM srdm = new CRMSyncMasDM())
            {
                // The lookup is scoped by the Exchange URL and user name as well as by the folder
                // id.
                return srdm.GetRecordByEWSUniqueID(EWS_URL, EWS_USER_NAME, EWSUniqueID);
            }
        }

        /// <summary>
        /// Returns the CRMUNIQUEID of the first master row matching the folder id, or an empty
        /// string when there are no master records or no match.
        /// </summary>
        private string GetCRMUniqueIDOfSyncronizedCompany(CRMSYNCMASDAL syncMasterRecords, string EWSUniqueID)
        {
            if (RCCoreLib.Assigned(syncMasterRecords))
            {
                // A DataTable.Select filter expression with the id placed inside single quotes.
                string selector = "EWSUNIQUEID='" + EWSUniqueID + "'";
                DataRow[] dr = syncMasterRecords.GetInternalDataTable().Select(selector);
                if (RCCoreLib.Assigned(dr) && dr.Length > 0)
                {
                    return dr[0]["CRMUNIQUEID"].ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Same pattern as the company lookup, but against the loaded transaction rows; it returns
        /// an empty string when nothing matches.
        /// </summary>
        private string GetCRMUniqueIDOfSynchronizedItem(CRMSYNCTRADAL syncTransactionRecords, string EWSUniqueID)
        {
            if (RCCoreLib.Assigned(syncTransactionRecords))
            {
                string selector = "EWSUNIQUEID='" + EWSUniqueID + "'";
                DataRow[] dr = syncTransactionRecords.GetInternalDataTable().Select(selector);
                if (RCCoreLib.Assigned(dr) && dr.Length > 0)
                {
                    return dr[0]["CRMUNIQUEID"].ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// True when any loaded transaction row carries this Exchange id, whatever its change key.
        /// </summary>
        private bool IsItemSynchronizedBefore(CRMSYNCTRADAL syncTransactionRecords, string EWSUniqueID)
        {
            if (RCCoreLib.Assigned(syncTransactionRecords))
            {
                string selector = "EWSUNIQUEID='" + EWSUniqueID + "'";
                DataRow[] dr = syncTransactionRecords.GetInternalDataTable().Select(selector);
                return RCCoreLib.Assigned(dr) && dr.Length > 0;
            }

            return false;
        }

        /// <summary>
        /// True only when one row matches both the id and the change key, so a changed Exchange
        /// item returns false and gets updated.
        /// </summary>
        private bool IsItemUpToDate(CRMSYNCTRADAL syncTransactionRecords, string EWSUniqueID, string EWSChangeID)
        {
            if (RCCoreLib.Assigned(syncTransactionRecords))
            {
                string selector = "EWSUNIQUEID='" + EWSUniqueID + "' AND EWSCHANGEID='" + EWSChangeID + "'";
                DataRow[] dr = syncTransactionRecords.GetInternalDataTable().Select(selector);
                return RCCoreLib.Assigned(dr) && dr.Length > 0;
            }

            return false;
        }

        /// <summary>
        /// Returns the INCKEYNO of the first matching row parsed as an int, or -1 when no row
        /// matches.
        /// </summary>
        private int GetSyncTransactionIDOfSynchronizedItem(CRMSYNCTRADAL syncTransactionRecords, string EWSUniqueID)
        {
            if (RCCoreLib.Assigned(syncTransactionRecords))
            {
                string selector = "EWSUNIQUEID='" + EWSUniqueID + "'";
                DataRow[] dr = syncTransactionRecords.GetInternalDataTable().Select(selector);
                if (RCCoreLib.Assigned(dr) && dr.Length > 0)
                {
                    return int.Parse(dr[0]["INCKEYNO"].ToString());
                }
            }

            return -1;
        }

        /// <summary>
        /// Reads the EWS items to be synchronized: task must be 1, calendar must be 2 and contact item must be 3.
        /// </summary>
        private void InitSyncSettings(CRMSYNCPRMDAL setting)
        {
            // EWSITEMS is a semicolon-separated list of codes. For example, "1;3" enables Task and
            // Contact. Unknown codes, empty parts and codes with surrounding spaces match no case
            // and are ignored.
            string[] items = setting.EWSITEMS.Split(new char[] { ';' });
            foreach (string item in items)
            {
                switch (item)
                {
                    // Each code is OR-ed into the existing flags, so repeated codes change
                    // nothing.
                    case ("1"): { fSyncItems = fSyncItems | EWSItemTypes.Task; break; }
                    case ("2"): { fSyncItems = fSyncItems | EWSItemTypes.Calendar; break; }
                    case ("3"): { fSyncItems = fSyncItems | EWSItemTypes.Contact; break; }
                }
            }

        }

    }


}
