// The calls of the Exchange Web Services client that take the headers and the body apart, as EWSBridge makes them.
namespace Dorlevel.EWS {
    
    public partial class ExchangeServicePortTypeClient {
        
        /// <summary>
        /// Splits the FindFolder message contract for callers. The four SOAP headers and the body
        /// go in as separate arguments. The response body comes back through the out parameter and
        /// the ServerVersionInfo header as the return value. Null arguments are copied into the
        /// request unchanged.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo FindFolder(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.FindFolderType FindFolder1, out Dorlevel.EWS.FindFolderResponseType FindFolderResponse1) {
            Dorlevel.EWS.FindFolderRequest inValue = new Dorlevel.EWS.FindFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.FindFolder = FindFolder1;
            // The cast reaches the ExchangeServicePortType member that takes the whole request
            // message, which the call cannot reach by its plain name. If it throws,
            // FindFolderResponse1 stays unassigned and nothing is returned.
            Dorlevel.EWS.FindFolderResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).FindFolder(inValue);
            // Both outputs come from the one response object, and the out parameter has to be set
            // before the return.
            FindFolderResponse1 = retVal.FindFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split as FindFolder, for FindItem: headers and FindItem1 go in, FindItemResponse1
        /// comes out, and ServerVersionInfo is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo FindItem(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.FindItemType FindItem1, out Dorlevel.EWS.FindItemResponseType FindItemResponse1) {
            Dorlevel.EWS.FindItemRequest inValue = new Dorlevel.EWS.FindItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.FindItem = FindItem1;
            Dorlevel.EWS.FindItemResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).FindItem(inValue);
            FindItemResponse1 = retVal.FindItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split for CreateFolder: headers and CreateFolder1 go in, CreateFolderResponse1
        /// comes out, and the version header is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo CreateFolder(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.CreateFolderType CreateFolder1, out Dorlevel.EWS.CreateFolderResponseType CreateFolderResponse1) {
            Dorlevel.EWS.CreateFolderRequest inValue = new Dorlevel.EWS.CreateFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateFolder = CreateFolder1;
            Dorlevel.EWS.CreateFolderResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).CreateFolder(inValue);
            CreateFolderResponse1 = retVal.CreateFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split for DeleteFolder: headers and DeleteFolder1 go in, DeleteFolderResponse1
        /// comes out, and the version header is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo DeleteFolder(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.DeleteFolderType DeleteFolder1, out Dorlevel.EWS.DeleteFolderResponseType DeleteFolderResponse1) {
            Dorlevel.EWS.DeleteFolderRequest inValue = new Dorlevel.EWS.DeleteFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteFolder = DeleteFolder1;
            Dorlevel.EWS.DeleteFolderResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).DeleteFolder(inValue);
            DeleteFolderResponse1 = retVal.DeleteFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split for GetItem: headers and GetItem1 go in, GetItemResponse1 comes out, and the
        /// version header is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo GetItem(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.GetItemType GetItem1, out Dorlevel.EWS.GetItemResponseType GetItemResponse1) {
            Dorlevel.EWS.GetItemRequest inValue = new Dorlevel.EWS.GetItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetItem = GetItem1;
            Dorlevel.EWS.GetItemResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).GetItem(inValue);
            GetItemResponse1 = retVal.GetItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split for CreateItem: headers and CreateItem1 go in, CreateItemResponse1 comes out,
        /// and the version header is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo CreateItem(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.CreateItemType CreateItem1, out Dorlevel.EWS.CreateItemResponseType CreateItemResponse1) {
            Dorlevel.EWS.CreateItemRequest inValue = new Dorlevel.EWS.CreateItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateItem = CreateItem1;
            Dorlevel.EWS.CreateItemResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).CreateItem(inValue);
            CreateItemResponse1 = retVal.CreateItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split for DeleteItem: headers and DeleteItem1 go in, DeleteItemResponse1 comes out,
        /// and the version header is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo DeleteItem(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.DeleteItemType DeleteItem1, out Dorlevel.EWS.DeleteItemResponseType DeleteItemResponse1) {
            Dorlevel.EWS.DeleteItemRequest inValue = new Dorlevel.EWS.DeleteItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteItem = DeleteItem1;
            Dorlevel.EWS.DeleteItemResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).DeleteItem(inValue);
            DeleteItemResponse1 = retVal.DeleteItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        /// <summary>
        /// Same split for UpdateItem: headers and UpdateItem1 go in, UpdateItemResponse1 comes out,
        /// and the version header is returned.
        /// </summary>
        public Dorlevel.EWS.ServerVersionInfo UpdateItem(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.UpdateItemType UpdateItem1, out Dorlevel.EWS.UpdateItemResponseType UpdateItemResponse1) {
            Dorlevel.EWS.UpdateItemRequest inValue = new Dorlevel.EWS.UpdateItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateItem = UpdateItem1;
            Dorlevel.EWS.UpdateItemResponse retVal = ((Dorlevel.EWS.ExchangeServicePortType)(this)).UpdateItem(inValue);
            UpdateItemResponse1 = retVal.UpdateItemResponse1;
            return retVal.ServerVersionInfo;
        }
    }
}
