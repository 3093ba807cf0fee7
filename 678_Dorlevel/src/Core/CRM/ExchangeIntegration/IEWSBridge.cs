using System;
using System.Collections.Generic;

using Dorlevel.EWS;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// The folder and item calls that the synchronisers and data managers make on the mail
    /// server. EWSBridge implements it over the Exchange Web Services client.
    /// </summary>
    public interface IEWSBridge
    {
        FolderType CreateRootFolder();

        BaseFolderType CreateSubFolder(FolderIdType parentFolderId, string subFolderName, EWSItemTypes itemType);

        CreateItemResponseType CreateItem(CreateItemType item);

        UpdateItemResponseType UpdateItem(UpdateItemType item);

        DeleteItemResponseType DeleteItem(DeleteItemType item);

        DeleteFolderResponseType DeleteFolder(FolderIdType folderId);

        FolderType FindRootFolder();

        List<FolderType> FindCompanyFolders(FolderIdType parentCRMRootFolderId);

        FolderType FindCompanyFolder(FolderIdType parentCRMRootFolderId, String key);

        BaseFolderType FindItemFolder(FolderIdType parentCompanyFolderId, String key);

        List<ItemType> FindItems(FolderIdType parentItemFolderId);

        bool HasItem(FolderIdType parentFolderId);
    }
}
