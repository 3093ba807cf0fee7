using System;
using System.Collections.Generic;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// OnBeforePersistentSave held for all methods which is delegate to RQContainer Pages
    /// </summary>
    public delegate void OnBeforePersistentSave();

    /// <summary>
    /// OnAfterPersistentSave held for all methods which is delegate to RQContainer Pages
    /// </summary>
    public delegate void OnAfterPersistentSave(PersistedDocEventArgs e);

    /// <summary>
    /// OnPrepareOrder held for all methods which is delegate to RQContainer Pages
    /// </summary>
    public delegate void OnPrepareOrder();

    /// <summary>
    /// OnCustomerChangedEvent held for all methods which is delegate to Rqcontainer pages
    /// </summary>
    public delegate void OnCustomerCodeChangedEvent(string customerCode);

    /// <summary>
    /// PersistedDocEventArgs, passes new Document Ref after Order save
    /// </summary>
    public class PersistedDocEventArgs : EventArgs
    {
        /// <summary>
        /// PersistedDocEventArgs
        /// </summary>
        /// <param name="newDocumentId"></param>
        public PersistedDocEventArgs(string newDocumentId)
        {
            // Stored as given; RQContainerPage.Save passes the saved order's DocumentNumber here.
            fNewDocId = newDocumentId;
        }
        /// <summary>
        /// PersitedDocEventArgs - newDocumentId
        /// </summary>
        private string fNewDocId;
        /// <summary>
        /// PersistedDocEventArgs
        /// </summary>
        public string NewDocumentId
        {
            get { return fNewDocId; }
        }
    }

    /// <summary>
    /// Carries the code of the item just added to the cart. The code is kept as passed, with no
    /// check.
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(string itemCode)
        {
            fItemCode = itemCode;
        }
        private string fItemCode;
        public string ItemCode { get { return fItemCode; } }

    }


    public class DataParamListEventArgs : EventArgs
    {
        /// <summary>
        /// Public field with no initializer, so it stays null until the sender assigns a list.
        /// </summary>
        public List<DataParam> List;
    }


    /// <summary>
    /// Raised after an item reaches the cart; the container page forwards it to its own subscribers
    /// and then reloads the cart.
    /// </summary>
    public delegate void OnAfterAddItemEvent(ItemEventArgs melsarel);

    public delegate void OnAfterDeleteItemEvent();
}
