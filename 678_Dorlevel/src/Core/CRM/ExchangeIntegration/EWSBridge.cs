/*
 * Wraps a WCF client for Exchange Web Services so the CRM side can build and read a folder tree in
 * a mailbox and move items in and out of it. The constructor sets up the SOAP binding and Windows
 * credentials. It also loads four localized log formats into a static cache that all instances
 * share. Folder paths such as the configured root are walked one segment at a time from
 * msgfolderroot with SearchFolder, and InternalCreateRootFolder creates each missing segment
 * through CreateSubFolder. The Find methods list or match the direct children of a given folder
 * id, while item reads run a FindItem for ids followed by one batched GetItem for full properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Security.Principal;
using System.Threading;


using Dorlevel.EWS;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{


    public class EWSBridge : IEWSBridge
    {
        /// <summary>
        /// Slash-separated path of folder display names under msgfolderroot, kept unless the
        /// constructor receives an assigned rootFolderPath. The path walkers split it with empty
        /// entries removed, so the trailing slash adds no segment.
        /// </summary>
        private string fRootFolderPath = "root/Dorlevel.CRM/";

        /// <summary>
        /// Built once in the constructor and used by every request. Each call passes the current
        /// thread's UI culture name and null for the other SOAP header arguments.
        /// </summary>
        private ExchangeServicePortTypeClient ews;

        public EWSBridge(string userName, string password,
                         string domain, string Url, string rootFolderPath)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            // WCF refuses replies larger than 1 MiB (1,048,576 bytes), which bounds FindFolder
            // calls with AllProperties and batched GetItem calls over many items.
            binding.MaxReceivedMessageSize = 1048576;
            // Transport mode requires an https endpoint URL, and the Windows credential type
            // authenticates at the HTTP layer with the credentials set below.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

            ews = new ExchangeServicePortTypeClient(binding,
                new EndpointAddress(new Uri(Url)));

            // Uses an explicit account rather than the process identity; Delegation lets the
            // server pass this identity on to further hops.
            ews.ClientCredentials.Windows.ClientCredential = new NetworkCredential(userName, password, domain);
            ews.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Delegation;

            // The default path above is replaced only when RCCoreLib.Assigned accepts the
            // argument.
            if (RCCoreLib.Assigned(rootFolderPath))
            {
                fRootFolderPath = rootFolderPath;
            }

            // fLangs is static, so the four resources are fetched with the current logon details
            // only on the first construction and are then reused by every later instance in the
            // process.
            if (RCCoreLib.NotAssigned(fLangs))
            {
                var langResource = new List<LanguageResource>();
                langResource.Add(new LanguageResource(42, 2540));
                langResource.Add(new LanguageResource(42, 2541));
                langResource.Add(new LanguageResource(42, 2542));
                langResource.Add(new LanguageResource(42, 2543));

                fLangs = LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, langResource);
            }
            // Indexes follow the order of the resource list above. Each string is later used as a
            // String.Format pattern, with the HH:mm:ss time as argument 0 and a folder name or
            // path as argument 1.
            LogCreatingFolder = fLangs[0];
            LogFolderCreated = fLangs[1];
            LogCreatingRootFolder = fLangs[2];
            LogRootFolderCreated = fLangs[3];
        }

        
        /// <summary>
        /// Makes sure the whole fRootFolderPath exists and returns its last folder. The as-cast
        /// yields null if that folder is not a plain FolderType or if the path has no segments.
        /// </summary>
        public FolderType CreateRootFolder()
        {
            return InternalCreateRootFolder() as FolderType;
        }

        /// <summary>
        /// Creates one folder named subFolderName directly under parentFolderId and throws if the
        /// server reports anything but success. Log lines are written before and after the request.
        /// </summary>
        public BaseFolderType CreateSubFolder(FolderIdType parentFolderId,
                                              string subFolderName,
                                              EWSItemTypes itemType)
        {
            SyncLogListener.Write(String.Format(LogCreatingFolder, GetCurrentTime(), subFolderName));

            FolderType folderType = new FolderType();
            folderType.DisplayName = subFolderName;

            // EWSItemTypes values other than these four, such as None, which is used for the root
            // path, leave FolderClass unset.
            if (itemType == EWSItemTypes.Task)
                //task, event, contact
                folderType.FolderClass = "IPF.Task";
            if (itemType == EWSItemTypes.Calendar)
                folderType.FolderClass = "IPF.Appointment";
            if (itemType == EWSItemTypes.Contact)
                folderType.FolderClass = "IPF.Contact";
            if (itemType == EWSItemTypes.StickyNote)
                folderType.FolderClass = "IPF.StickyNote";

            TargetFolderIdType targetFolderId;
            if (parentFolderId == null)
            {
                // A null parent creates the folder directly under msgfolderroot; this is how the
                // first segment of the root path is made.
                targetFolderId = new TargetFolderIdType()
                                     {
                                         Item = new DistinguishedFolderIdType()
                                                    {
                                                        Id = DistinguishedFolderIdNameType.msgfolderroot
                                                    }
                                     };
            }
            else
            {
                // Id and ChangeKey are copied into a fresh FolderIdType rather than passing the
                // caller's object.
                FolderIdType cRMRootFolderId = new FolderIdType()
                                                   {
                                                       Id = parentFolderId.Id,
                                                       ChangeKey = parentFolderId.ChangeKey
                                                   };

                targetFolderId = new TargetFolderIdType()
                                     {
                                         Item = cRMRootFolderId
                                     };
            }

            CreateFolderType createFolder = new CreateFolderType();
            createFolder.Folders = new FolderType[] { folderType };
            createFolder.ParentFolderId = targetFolderId;

            CreateFolderResponseType response;
            ews.CreateFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, createFolder, out response);

            // Every response message is checked. The first failure raises an exception carrying
            // the server's MessageText, so no success log line is written for that folder.
            foreach (ResponseMessageType item in response.ResponseMessages.Items)
            {
                if (((FolderInfoResponseMessageType)item).ResponseClass != ResponseClassType.Success)
                {
                    throw new Exception(string.Format("Folder can not be created. Folder Name:{0}. Exception:{1} ", subFolderName, item.MessageText));
                }
            }

            SyncLogListener.Write(String.Format(LogFolderCreated, GetCurrentTime(), subFolderName));

            // Returns the first folder of the first response message; InternalCreateRootFolder
            // uses its FolderId as the parent of the next segment.
            return ((FolderInfoResponseMessageType)response.ResponseMessages.Items[0]).Folders[0];
        }

        /// <summary>
        /// These three item calls are pass-throughs. The caller builds the request and must inspect
        /// the response classes itself, because no failure is raised here.
        /// </summary>
        public CreateItemResponseType CreateItem(CreateItemType item)
        {
            CreateItemResponseType response;
            ews.CreateItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, item, out response);
            return response;
        }

        public UpdateItemResponseType UpdateItem(UpdateItemType item)
        {
            UpdateItemResponseType response;
            ews.UpdateItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, item, out response);
            return response;
        }

        public DeleteItemResponseType DeleteItem(DeleteItemType item)
        {
            DeleteItemResponseType response;
            ews.DeleteItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, item, out response);
            return response;
        }

        /// <summary>
        /// HardDelete removes the folder permanently instead of moving it to Deleted Items. Only Id
        /// and ChangeKey are copied from the argument, and the raw response is returned unchecked.
        /// </summary>
        public DeleteFolderResponseType DeleteFolder(FolderIdType folderId)
        {
            DeleteFolderType DeleteFolder = new DeleteFolderType();
            DeleteFolder.DeleteType = DisposalType.HardDelete;
            DeleteFolder.FolderIds = new FolderIdType[] { new FolderIdType { Id = folderId.Id, ChangeKey = folderId.ChangeKey } };

            DeleteFolderResponseType response;
            ews.DeleteFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, DeleteFolder, out response);

            return response;
        }

        /// <summary>
        /// Mailboxtaki root to msgfolderroot olarak kabul edilir. Bunun altyndaki root folder
        /// belirli bir isimle bulunur.
        /// </summary>
        /// <returns></returns>
        public FolderType FindRootFolder()
        {
            // Null when any segment of fRootFolderPath is missing or when the last folder is not a
            // FolderType. Unlike CreateRootFolder, nothing is created here.
            return SearchFolder(fRootFolderPath) as FolderType;
        }



        /// <summary>
        /// mailbox/root/Dorlevel.CRM/ altindaki company ile ilgili klasorleri (ornek: company1) bulur
        /// </summary>
        /// <param name="parentCRMRootFolderId">Root folder</param>
        /// <returns></returns>
        public List<FolderType> FindCompanyFolders(FolderIdType parentCRMRootFolderId)
        {
            List<FolderType> result = new List<FolderType>();

            FindFolderType findFolder = new FindFolderType();
            findFolder.Traversal = FolderQueryTraversalType.Deep;
            FolderResponseShapeType folderShape = new FolderResponseShapeType();
            folderShape.BaseShape = DefaultShapeNamesType.AllProperties;

            findFolder.FolderShape = folderShape;

            findFolder.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentCRMRootFolderId.Id } };
            // This overrides the Deep traversal set above, so only direct children of the folder
            // are listed. Only the parent's Id is sent, not its ChangeKey.
            findFolder.Traversal = FolderQueryTraversalType.Shallow;
            findFolder.FolderShape = folderShape;

            FindFolderResponseType response;

            ews.FindFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findFolder, out response);
            foreach (ResponseMessageType item in response.ResponseMessages.Items)
            {
                FindFolderResponseMessageType folderResponse = item as FindFolderResponseMessageType;

                for (int i = 0; i < folderResponse.RootFolder.Folders.Count(); i++)
                {
                    // Folders are taken only from response messages whose class is Success, and
                    // each child is cast to FolderType with as.
                    if (folderResponse.ResponseClass == ResponseClassType.Success)
                    {
                        FolderType curFolder = folderResponse.RootFolder.Folders[i] as FolderType;
                        result.Add(curFolder);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the same shallow query as FindCompanyFolders. Returns the first direct child whose
        /// DisplayName equals key by exact, case-sensitive comparison, or null when none matches.
        /// </summary>
        public FolderType FindCompanyFolder(FolderIdType parentCRMRootFolderId, String key)
        {
            FolderType result = new FolderType();

            FindFolderType findFolder = new FindFolderType();
            findFolder.Traversal = FolderQueryTraversalType.Deep;
            FolderResponseShapeType folderShape = new FolderResponseShapeType();
            folderShape.BaseShape = DefaultShapeNamesType.AllProperties;

            findFolder.FolderShape = folderShape;

            findFolder.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentCRMRootFolderId.Id } };
            findFolder.Traversal = FolderQueryTraversalType.Shallow;
            findFolder.FolderShape = folderShape;

            FindFolderResponseType response;

            ews.FindFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findFolder, out response);
            foreach (ResponseMessageType item in response.ResponseMessages.Items)
            {
                FindFolderResponseMessageType folderResponse = item as FindFolderResponseMessageType;

                for (int i = 0; i < folderResponse.RootFolder.Folders.Count(); i++)
                {
                    if (folderResponse.ResponseClass == ResponseClassType.Success)
                    {
                        FolderType curFolder = folderResponse.RootFolder.Folders[i] as FolderType;
                        if (curFolder.DisplayName == key)
                        {
                            return curFolder;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// parent company folder id altindaki item klasorlerini bulur
        /// </summary>
        /// <param name="parentCompanyFolderId"></param>
        /// <returns></returns>
        public List<BaseFolderType> FindItemFolders(FolderIdType parentCompanyFolderId)
        {
            // Unlike FindCompanyFolders, children are kept as BaseFolderType, so calendar, contact
            // and task folders are returned without a cast.
            List<BaseFolderType> result = new List<BaseFolderType>();

            FindFolderType findFolder = new FindFolderType();
            findFolder.Traversal = FolderQueryTraversalType.Deep;
            FolderResponseShapeType folderShape = new FolderResponseShapeType();
            folderShape.BaseShape = DefaultShapeNamesType.AllProperties;

            findFolder.FolderShape = folderShape;

            findFolder.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentCompanyFolderId.Id } };
            findFolder.Traversal = FolderQueryTraversalType.Shallow;
            findFolder.FolderShape = folderShape;

            FindFolderResponseType response;

            ews.FindFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findFolder, out response);
            foreach (ResponseMessageType item in response.ResponseMessages.Items)
            {
                FindFolderResponseMessageType folderResponse = item as FindFolderResponseMessageType;

                for (int i = 0; i < folderResponse.RootFolder.Folders.Count(); i++)
                {
                    BaseFolderType curFolder = new FolderType();
                    if (folderResponse.ResponseClass == ResponseClassType.Success)
                    {
                        curFolder = folderResponse.RootFolder.Folders[i];
                        result.Add(curFolder);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Shallow lookup of one direct child of parentCompanyFolderId by exact DisplayName. The
        /// first match is returned, or null if none matches.
        /// </summary>
        public BaseFolderType FindItemFolder(FolderIdType parentCompanyFolderId, String key)
        {
            FindFolderType findFolder = new FindFolderType();
            findFolder.Traversal = FolderQueryTraversalType.Deep;
            FolderResponseShapeType folderShape = new FolderResponseShapeType();
            folderShape.BaseShape = DefaultShapeNamesType.AllProperties;

            findFolder.FolderShape = folderShape;

            findFolder.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentCompanyFolderId.Id } };
            findFolder.Traversal = FolderQueryTraversalType.Shallow;
            findFolder.FolderShape = folderShape;

            FindFolderResponseType response;

            ews.FindFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findFolder, out response);
            foreach (ResponseMessageType item in response.ResponseMessages.Items)
            {
                FindFolderResponseMessageType folderResponse = item as FindFolderResponseMessageType;

                for (int i = 0; i < folderResponse.RootFolder.Folders.Count(); i++)
                {
                    BaseFolderType curFolder = new FolderType();
                    if (folderResponse.ResponseClass == ResponseClassType.Success)
                    {
                        curFolder = folderResponse.RootFolder.Folders[i];
                        if (curFolder.DisplayName == key)
                        {
                            return curFolder;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Makes two round trips: FindItem lists the ids in the folder, then one GetItem fetches
        /// all of them with full properties and text bodies. Returns null, not an empty list, when
        /// the first response fails or the folder has no items.
        /// </summary>
        public List<ItemType> FindItems(FolderIdType parentItemFolderId)
        {
            FindItemType findItem = new FindItemType();
            findItem.ItemShape = new ItemResponseShapeType
            {
                BaseShape = DefaultShapeNamesType.AllProperties,
                BodyType = BodyTypeResponseType.Text,
                BodyTypeSpecified = true
            };
            findItem.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentItemFolderId.Id } };

            FindItemResponseType response;

            ews.FindItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findItem, out response);
            // A single parent folder is queried, so only the first response message is inspected.
            if (response.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                FindItemResponseMessageType findItemResponse = response.ResponseMessages.Items[0] as FindItemResponseMessageType;
                ArrayOfRealItemsType items = findItemResponse.RootFolder.Item as ArrayOfRealItemsType;

                if (RCCoreLib.Assigned(items.Items))
                {
                    GetItemType getItem = new GetItemType();
                    getItem.ItemIds = new BaseItemIdType[items.Items.Length];
                    for (int i = 0; i < items.Items.Length; i++)
                    {
                        // Ids are copied in FindItem order so the GetItem batch requests every
                        // item found.
                        getItem.ItemIds[i] = items.Items[i].ItemId;
                    }
                    getItem.ItemShape = new ItemResponseShapeType
                    {
                        BaseShape = DefaultShapeNamesType.AllProperties,
                        BodyType = BodyTypeResponseType.Text,
                        BodyTypeSpecified = true
                    };

                    GetItemResponseType getItemResponse;
                    ews.GetItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null,
                        getItem, out getItemResponse);

                    List<ItemType> itemList = new List<ItemType>();
                    // Takes the first item of each GetItem response message, which gives one list
                    // entry per requested id.
                    for (int i = 0; i < getItemResponse.ResponseMessages.Items.Count(); i++)
                    {
                        itemList.Add((getItemResponse.ResponseMessages.Items[i] as ItemInfoResponseMessageType)
                            .Items.Items[0]);
                    }

                    return itemList;
                }
            }

            return null;
        }

        /// <summary>
        /// parentFolderId altindaki folderName olarak verilen folder'i bulur
        /// </summary>
        /// <param name="parentFolderId">Aramanin yapilacagi folder id</param>
        /// <param name="folderName">Aranan folder ismi</param>
        /// <returns>Bulunan folder type</returns>
        public BaseFolderType SearchFolder(FolderIdType parentFolderId, String folderName)
        {
            FindFolderType findFolder = new FindFolderType();
            findFolder.Traversal = FolderQueryTraversalType.Deep;
            FolderResponseShapeType folderShape = new FolderResponseShapeType();
            // The Default shape is enough because only DisplayName and FolderId are read from the
            // results.
            folderShape.BaseShape = DefaultShapeNamesType.Default;

            findFolder.FolderShape = folderShape;

            if (parentFolderId == null)
            {
                findFolder.ParentFolderIds = new DistinguishedFolderIdType[] { new DistinguishedFolderIdType() { Id = DistinguishedFolderIdNameType.msgfolderroot } };
            }
            else
            {
                findFolder.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentFolderId.Id } };
            }
            FindFolderResponseType response;

            ews.FindFolder(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findFolder, out response);

            foreach (ResponseMessageType item in response.ResponseMessages.Items)
            {
                FindFolderResponseMessageType folderResponse = item as FindFolderResponseMessageType;

                for (int i = 0; i < folderResponse.RootFolder.Folders.Count(); i++)
                {
                    if (folderResponse.ResponseClass == ResponseClassType.Success)
                    {
                        BaseFolderType curFolder = folderResponse.RootFolder.Folders[i];

                        if (curFolder.DisplayName == folderName)
                        {
                            return curFolder;
                        }
                    }
                }
            }

            return null;
        }

        /// <param name="path">Arama yapilacak path. Ornek:root/Dorlevel.CRM/</param>
        /// <returns>Aranan path uzerindeki son folder</returns>
        public BaseFolderType SearchFolder(String path)
        {
            BaseFolderType folder = null;

            string[] paths = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            if (RCCoreLib.Assigned(paths))
            {
                foreach (string str in paths)
                {
                    folder = SearchFolder((RCCoreLib.Assigned(folder)? folder.FolderId : null), str);
                    if (RCCoreLib.NotAssigned(folder))
                    {
                        return null;
                    }
                }
            }

            return folder;
        }


        /// <summary>
        /// parentFolderId altinda item var mi yok mu kontrol eder
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <returns></returns>
        public bool HasItem(FolderIdType parentFolderId)
        {
            FindItemType findItem = new FindItemType();
            findItem.Traversal = ItemQueryTraversalType.Shallow;
            findItem.ItemShape = new ItemResponseShapeType
            {
                BaseShape = DefaultShapeNamesType.AllProperties
            };
            findItem.ParentFolderIds = new FolderIdType[] { new FolderIdType() { Id = parentFolderId.Id } };

            FindItemResponseType response;

            ews.FindItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findItem, out response);
            if (response.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                FindItemResponseMessageType findItemResponse = response.ResponseMessages.Items[0] as FindItemResponseMessageType;
                ArrayOfRealItemsType items = findItemResponse.RootFolder.Item as ArrayOfRealItemsType;

                if (RCCoreLib.Assigned(items.Items) &&
                    items.Items.Count() > 0)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Reads items from the mailbox's own Calendar folder, not from the CRM tree, within a time
        /// window given as strings.
        /// </summary>
        public List<CalendarItemType> GetPrivateOutlookCalendarItems(string beginDate, string endDate)
        {
            // Stays null when the search fails or finds nothing, so callers get null rather than
            // an empty list.
            List<CalendarItemType> privateItemList = null;

            FindItemType findItem = new FindItemType();
            findItem.Traversal = ItemQueryTraversalType.Shallow;

            CalendarViewType calendarItem = new CalendarViewType();
            // ParseExact uses the dd.MM.yyyy HH:mm:ss pattern with the current culture. Any other
            // layout throws FormatException before a request is sent.
            calendarItem.StartDate = DateTime.ParseExact(beginDate, "dd.MM.yyyy HH:mm:ss", null);
            calendarItem.EndDate = DateTime.ParseExact(endDate, "dd.MM.yyyy HH:mm:ss", null);
            // The CalendarView restricts the results to items that fall within the window.
            findItem.Item = calendarItem;
            findItem.ItemShape = new ItemResponseShapeType
            {
                BaseShape = DefaultShapeNamesType.AllProperties
            };
            findItem.ParentFolderIds = new DistinguishedFolderIdType[] { new DistinguishedFolderIdType() { Id = DistinguishedFolderIdNameType.calendar } };

            FindItemResponseType response;

            ews.FindItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null, findItem, out response);
            if (response.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                FindItemResponseMessageType findItemResponse = response.ResponseMessages.Items[0] as FindItemResponseMessageType;
                ArrayOfRealItemsType items = findItemResponse.RootFolder.Item as ArrayOfRealItemsType;

                if (RCCoreLib.Assigned(items.Items))
                {
                    privateItemList = new List<CalendarItemType>();
                    GetItemType getItem = new GetItemType();
                    getItem.ItemIds = new BaseItemIdType[items.Items.Length];
                    for (int i = 0; i < items.Items.Length; i++)
                    {
                        getItem.ItemIds[i] = items.Items[i].ItemId;
                    }
                    getItem.ItemShape = new ItemResponseShapeType
                    {
                        BaseShape = DefaultShapeNamesType.AllProperties,
                        BodyType = BodyTypeResponseType.Text,
                        BodyTypeSpecified = true
                    };

                    GetItemResponseType getItemResponse;
                    ews.GetItem(null, null, Thread.CurrentThread.CurrentUICulture.ToString(), null,
                        getItem, out getItemResponse);

                    // Each response message may hold several items, and all of them are scanned.
                    foreach (ResponseMessageType responseMessageType in getItemResponse.ResponseMessages.Items)
                    {
                        var calendarItemType = responseMessageType as ItemInfoResponseMessageType;

                        foreach (ItemType itemType in calendarItemType.Items.Items)
                        {
                            // Only CalendarItemType entries are kept; other item types returned by
                            // GetItem are dropped.
                            if (itemType is CalendarItemType)
                            {
                                privateItemList.Add(itemType as CalendarItemType);
                            }
                        }
                    }
                }
            }

            return privateItemList;
        }

        /// <summary>
        /// Root folder bilgisini fRootFolderPath alanindan alir ve son icerigini dondurur
        /// </summary>
        /// <returns>Root folder ismini dondurur</returns>
        private string GetRootFolderName()
        {
            string[] split = fRootFolderPath.Split('/');
            if (RCCoreLib.Assigned(split))
            {
                return split[split.Length - 1];
            }
            return string.Empty;
        }

        /// <summary>
        /// Mailbox alani icerisinden root folderi bulur. Sonra bunun altinda belirtilen folder'i arar,
        /// eger bulamaz veya eksik kisimlari varsa bu kisimlari yaratir. Bu root pathi geri dondurur
        /// </summary>
        /// <returns></returns>
        private BaseFolderType InternalCreateRootFolder()
        {
            SyncLogListener.Write(String.Format(LogCreatingRootFolder, GetCurrentTime(), fRootFolderPath));

            BaseFolderType parentFolder = null;
            BaseFolderType currentFolder = null;
            // Trace for root/Dorlevel.CRM/ where root exists but Dorlevel.CRM does not: root is
            // found under msgfolderroot and becomes the parent. Dorlevel.CRM is then not found, so
            // CreateSubFolder makes it under root, and that new folder is returned.
            string[] paths = fRootFolderPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (RCCoreLib.Assigned(paths))
            {
                foreach (string str in paths)
                {
                    // SearchFolder is deep, so an existing folder with the same name anywhere
                    // below the current parent is reused rather than a new one being created.
                    currentFolder = SearchFolder((RCCoreLib.Assigned(parentFolder)?parentFolder.FolderId:null), str);

                    if (RCCoreLib.NotAssigned(currentFolder))
                    {
                        // If creation fails, CreateSubFolder throws, so the completion log line is
                        // never written.
                        parentFolder = CreateSubFolder((RCCoreLib.Assigned(parentFolder) ? parentFolder.FolderId : null), str, EWSItemTypes.None);
                        continue;
                    }
                    else
                    {
                        parentFolder = currentFolder;
                    }
                }
            }

            SyncLogListener.Write(String.Format(LogRootFolderCreated, GetCurrentTime(), fRootFolderPath));

            return parentFolder;
        }

        /// <summary>
        /// Local time in 24-hour HH:mm:ss, used as the first argument of every log line.
        /// </summary>
        private string GetCurrentTime()
        {
            return DateTime.Now.ToString("HH:mm:ss");
        }
        
        #region langs

        /// <summary>
        /// Set in the constructor from the static fLangs cache and fixed for the lifetime of the
        /// instance.
        /// </summary>
        private readonly string LogCreatingFolder;
        private readonly string LogFolderCreated;
        private readonly string LogCreatingRootFolder;
        private readonly string LogRootFolderCreated;
        private static string[] fLangs;

        #endregion
    }
}
