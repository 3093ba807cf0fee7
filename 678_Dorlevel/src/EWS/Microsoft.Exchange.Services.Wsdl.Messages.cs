namespace Dorlevel.EWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnsubscribeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.UnsubscribeType Unsubscribe;
        
        public UnsubscribeRequest() {
        }
        
        public UnsubscribeRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.UnsubscribeType Unsubscribe) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.Unsubscribe = Unsubscribe;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnsubscribeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnsubscribeResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.UnsubscribeResponseType UnsubscribeResponse1;
        
        public UnsubscribeResponse() {
        }
        
        public UnsubscribeResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.UnsubscribeResponseType UnsubscribeResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UnsubscribeResponse1 = UnsubscribeResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEventsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.GetEventsType GetEvents;
        
        public GetEventsRequest() {
        }
        
        public GetEventsRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.GetEventsType GetEvents) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetEvents = GetEvents;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEventsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventsResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.GetEventsResponseType GetEventsResponse1;
        
        public GetEventsResponse() {
        }
        
        public GetEventsResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.GetEventsResponseType GetEventsResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetEventsResponse1 = GetEventsResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SyncFolderHierarchyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.SyncFolderHierarchyType SyncFolderHierarchy;
        
        public SyncFolderHierarchyRequest() {
        }
        
        public SyncFolderHierarchyRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.SyncFolderHierarchyType SyncFolderHierarchy) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.SyncFolderHierarchy = SyncFolderHierarchy;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SyncFolderHierarchyResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncFolderHierarchyResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.SyncFolderHierarchyResponseType SyncFolderHierarchyResponse1;
        
        public SyncFolderHierarchyResponse() {
        }
        
        public SyncFolderHierarchyResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.SyncFolderHierarchyResponseType SyncFolderHierarchyResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SyncFolderHierarchyResponse1 = SyncFolderHierarchyResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SyncFolderItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages", Order = 0)]
        public Dorlevel.EWS.SyncFolderItemsType SyncFolderItems;

        public SyncFolderItemsRequest() {
        }
        
        public SyncFolderItemsRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.SyncFolderItemsType SyncFolderItems) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.SyncFolderItems = SyncFolderItems;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SyncFolderItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncFolderItemsResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.SyncFolderItemsResponseType SyncFolderItemsResponse1;
        
        public SyncFolderItemsResponse() {
        }
        
        public SyncFolderItemsResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.SyncFolderItemsResponseType SyncFolderItemsResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SyncFolderItemsResponse1 = SyncFolderItemsResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateManagedFolderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.CreateManagedFolderRequestType CreateManagedFolder;

        public CreateManagedFolderRequest() {
        }
        
        public CreateManagedFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.CreateManagedFolderRequestType CreateManagedFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateManagedFolder = CreateManagedFolder;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateManagedFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateManagedFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.CreateManagedFolderResponseType CreateManagedFolderResponse1;
        
        public CreateManagedFolderResponse() {
        }
        
        public CreateManagedFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.CreateManagedFolderResponseType CreateManagedFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateManagedFolderResponse1 = CreateManagedFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.GetItemType GetItem;
        
        public GetItemRequest() {
        }
        
        public GetItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.GetItemType GetItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetItem = GetItem;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.GetItemResponseType GetItemResponse1;
        
        public GetItemResponse() {
        }
        
        public GetItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.GetItemResponseType GetItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetItemResponse1 = GetItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.CreateItemType CreateItem;
        
        public CreateItemRequest() {
        }
        
        public CreateItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.CreateItemType CreateItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateItem = CreateItem;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.CreateItemResponseType CreateItemResponse1;
        
        public CreateItemResponse() {
        }
        
        public CreateItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.CreateItemResponseType CreateItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateItemResponse1 = CreateItemResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.DeleteItemType DeleteItem;
        
        public DeleteItemRequest() {
        }
        
        public DeleteItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.DeleteItemType DeleteItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.DeleteItem = DeleteItem;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.DeleteItemResponseType DeleteItemResponse1;
        
        public DeleteItemResponse() {
        }
        
        public DeleteItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.DeleteItemResponseType DeleteItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.DeleteItemResponse1 = DeleteItemResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.UpdateItemType UpdateItem;
        
        public UpdateItemRequest() {
        }
        
        public UpdateItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.UpdateItemType UpdateItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.UpdateItem = UpdateItem;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.UpdateItemResponseType UpdateItemResponse1;
        
        public UpdateItemResponse() {
        }
        
        public UpdateItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.UpdateItemResponseType UpdateItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UpdateItemResponse1 = UpdateItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.SendItemType SendItem;
        
        public SendItemRequest() {
        }
        
        public SendItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.SendItemType SendItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.SendItem = SendItem;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.SendItemResponseType SendItemResponse1;
        
        public SendItemResponse() {
        }
        
        public SendItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.SendItemResponseType SendItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SendItemResponse1 = SendItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MoveItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.MoveItemType MoveItem;
        
        public MoveItemRequest() {
        }
        
        public MoveItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.MoveItemType MoveItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.MoveItem = MoveItem;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MoveItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MoveItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.MoveItemResponseType MoveItemResponse1;
        
        public MoveItemResponse() {
        }
        
        public MoveItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.MoveItemResponseType MoveItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.MoveItemResponse1 = MoveItemResponse1;
        }
    }
}
