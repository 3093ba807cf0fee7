// The report server's SOAP messages that the proxy (ReportingServiceSoapClient) sends and receives and that the
// first commit lacks: one request and one response message a server operation, written from the proxy's calls.
namespace Dorlevel.Configuration.Install.ReportingService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSecureMethods", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSecureMethodsRequest {
        
        /// <summary>
        /// An empty wrapped request still sends a ListSecureMethods element, because IsWrapped=true
        /// writes the wrapper even with no body members. The server dispatches on that element's
        /// name and namespace.
        /// </summary>
        public ListSecureMethodsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSecureMethodsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSecureMethodsResponse {
        
        /// <summary>
        /// Every response here reads ServerInfoHeader from the SOAP header, not the body. The body
        /// carries only the members marked MessageBodyMember. MustUnderstand is not set, so it
        /// keeps the WCF default of false.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// ListSecureMethodsResult is the element name the reply carries, and the member binds by
        /// that name and this namespace. Renaming the field, or giving it another namespace,
        /// changes the element it binds to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string[] ListSecureMethodsResult;
        
        /// <summary>
        /// With the parameterless constructor every field stays null. ServerInfoHeader and the
        /// result are set only from the reply.
        /// </summary>
        public ListSecureMethodsResponse() {
        }
        
        /// <summary>
        /// The constructor keeps the array reference it is given, not a copy. Changes the caller
        /// makes to the array after construction show up in this message.
        /// </summary>
        public ListSecureMethodsResponse(ServerInfoHeader ServerInfoHeader, string[] ListSecureMethodsResult) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.ListSecureMethodsResult = ListSecureMethodsResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBatch", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateBatchRequest {
        
        /// <summary>
        /// CreateBatch takes no arguments. The wrapper element alone asks the server for a new
        /// batch.
        /// </summary>
        public CreateBatchRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBatchResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateBatchResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// BatchID is the value that later calls put into a BatchHeader for CancelBatch,
        /// ExecuteBatch and the batched operations. This response is its only source in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string BatchID;
        
        public CreateBatchResponse() {
        }
        
        /// <summary>
        /// BatchID arrives as a string and is stored as given. With the parameterless constructor
        /// it stays null until the reply fills it.
        /// </summary>
        public CreateBatchResponse(ServerInfoHeader ServerInfoHeader, string BatchID) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.BatchID = BatchID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelBatch", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CancelBatchRequest {
        
        /// <summary>
        /// CancelBatch has no body members, so the batch it acts on is named only through this SOAP
        /// header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        public CancelBatchRequest() {
        }
        
        /// <summary>
        /// The header object is kept by reference, so one BatchHeader can be passed to every call
        /// in the same batch without copying.
        /// </summary>
        public CancelBatchRequest(BatchHeader BatchHeader) {
            this.BatchHeader = BatchHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelBatchResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CancelBatchResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public CancelBatchResponse() {
        }
        
        public CancelBatchResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBatch", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ExecuteBatchRequest {
        
        /// <summary>
        /// Like CancelBatch, ExecuteBatch names its batch only through this header, and its body
        /// wrapper is empty.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        public ExecuteBatchRequest() {
        }
        
        public ExecuteBatchRequest(BatchHeader BatchHeader) {
            this.BatchHeader = BatchHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBatchResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ExecuteBatchResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public ExecuteBatchResponse() {
        }
        
        public ExecuteBatchResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSystemPropertiesRequest {
        
        /// <summary>
        /// The request and response use different element names: Properties going out and Values
        /// coming back. Each name is fixed by the server's schema, not by symmetry between the two
        /// classes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Property[] Properties;
        
        public GetSystemPropertiesRequest() {
        }
        
        public GetSystemPropertiesRequest(Property[] Properties) {
            this.Properties = Properties;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSystemPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Property[] Values;
        
        public GetSystemPropertiesResponse() {
        }
        
        /// <summary>
        /// Values, like every array in these messages, is null rather than empty after the
        /// parameterless constructor runs.
        /// </summary>
        public GetSystemPropertiesResponse(ServerInfoHeader ServerInfoHeader, Property[] Values) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Values = Values;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSystemProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSystemPropertiesRequest {
        
        /// <summary>
        /// SetSystemProperties carries no BatchHeader, so this message gives it no way to join a
        /// batch, unlike DeleteItem or SetProperties.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Property[] Properties;
        
        public SetSystemPropertiesRequest() {
        }
        
        public SetSystemPropertiesRequest(Property[] Properties) {
            this.Properties = Properties;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSystemPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSystemPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetSystemPropertiesResponse() {
        }
        
        public SetSystemPropertiesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteItem", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteItemRequest {
        
        /// <summary>
        /// The header places DeleteItem in a batch opened with CreateBatch. Item is the only body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        public DeleteItemRequest() {
        }
        
        /// <summary>
        /// Every request constructor here takes the header first, then the body members in Order
        /// sequence.
        /// </summary>
        public DeleteItemRequest(BatchHeader BatchHeader, string Item) {
            this.BatchHeader = BatchHeader;
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteItemResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public DeleteItemResponse() {
        }
        
        public DeleteItemResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveItem", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class MoveItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        /// <summary>
        /// Target follows Item at Order=1. Both are strings and the constructor takes them in that
        /// order, so swapped arguments compile and move the wrong item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Target;
        
        public MoveItemRequest() {
        }
        
        public MoveItemRequest(BatchHeader BatchHeader, string Item, string Target) {
            this.BatchHeader = BatchHeader;
            this.Item = Item;
            this.Target = Target;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveItemResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class MoveItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public MoveItemResponse() {
        }
        
        public MoveItemResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListChildren", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListChildrenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        /// <summary>
        /// Recursive is a bool body member, so it is always sent. The parameterless constructor
        /// leaves it false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool Recursive;
        
        public ListChildrenRequest() {
        }
        
        /// <summary>
        /// ListChildren has no header. The read requests in this file carry no BatchHeader, while
        /// most of the write requests do.
        /// </summary>
        public ListChildrenRequest(string Item, bool Recursive) {
            this.Item = Item;
            this.Recursive = Recursive;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListChildrenResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListChildrenResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public CatalogItem[] CatalogItems;
        
        public ListChildrenResponse() {
        }
        
        public ListChildrenResponse(ServerInfoHeader ServerInfoHeader, CatalogItem[] CatalogItems) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.CatalogItems = CatalogItems;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetPropertiesRequest {
        
        /// <summary>
        /// GetProperties is the only request here with an ItemNamespaceHeader in place of a
        /// BatchHeader. The header is part of the contract, so dropping the field changes the
        /// message the server receives.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ItemNamespaceHeader ItemNamespaceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        /// <summary>
        /// Order=1 puts Properties after Item inside the GetProperties wrapper. Body members are
        /// written and read in Order sequence, so the numbers must follow the server's element
        /// sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Property[] Properties;
        
        public GetPropertiesRequest() {
        }
        
        /// <summary>
        /// The header comes first in the argument list even though it is written to the SOAP
        /// header, not the body.
        /// </summary>
        public GetPropertiesRequest(ItemNamespaceHeader ItemNamespaceHeader, string Item, Property[] Properties) {
            this.ItemNamespaceHeader = ItemNamespaceHeader;
            this.Item = Item;
            this.Properties = Properties;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// The reply's array is named Values, not Properties, to match the response element the
        /// server writes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Property[] Values;
        
        public GetPropertiesResponse() {
        }
        
        public GetPropertiesResponse(ServerInfoHeader ServerInfoHeader, Property[] Values) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Values = Values;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetPropertiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Property[] Properties;
        
        public SetPropertiesRequest() {
        }
        
        public SetPropertiesRequest(BatchHeader BatchHeader, string Item, Property[] Properties) {
            this.BatchHeader = BatchHeader;
            this.Item = Item;
            this.Properties = Properties;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetPropertiesResponse() {
        }
        
        public SetPropertiesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemType", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetItemTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        public GetItemTypeRequest() {
        }
        
        public GetItemTypeRequest(string Item) {
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReportHistorySnapshotResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteReportHistorySnapshotResponse {
        
        /// <summary>
        /// This reply has no body member, so the call's only result is the ServerInfoHeader.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public DeleteReportHistorySnapshotResponse() {
        }
        
        public DeleteReportHistorySnapshotResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindItems", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class FindItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Folder;
        
        /// <summary>
        /// BooleanOperator is an enum body member and is always sent. The parameterless constructor
        /// leaves it at zero, which need not be a named member of the enum.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public BooleanOperatorEnum BooleanOperator;
        
        /// <summary>
        /// Conditions follows BooleanOperator at Order=2 and is kept by reference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public SearchCondition[] Conditions;
        
        public FindItemsRequest() {
        }
        
        /// <summary>
        /// Folder, BooleanOperator and Conditions go to the wire in this order, which is also the
        /// argument order.
        /// </summary>
        public FindItemsRequest(string Folder, BooleanOperatorEnum BooleanOperator, SearchCondition[] Conditions) {
            this.Folder = Folder;
            this.BooleanOperator = BooleanOperator;
            this.Conditions = Conditions;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindItemsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class FindItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// FindItems returns its matches under Items, while ListChildren returns CatalogItems. Both
        /// are CatalogItem arrays, but the element names differ, so one member name cannot serve
        /// both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public CatalogItem[] Items;
        
        public FindItemsResponse() {
        }
        
        /// <summary>
        /// Items holds the reply's array, and callers get that same reference, not a copy.
        /// </summary>
        public FindItemsResponse(ServerInfoHeader ServerInfoHeader, CatalogItem[] Items) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Items = Items;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSchedule", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateScheduleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// Name comes before ScheduleDefinition in the body. The new schedule's key comes back as
        /// ScheduleID in the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ScheduleDefinition ScheduleDefinition;
        
        public CreateScheduleRequest() {
        }
        
        /// <summary>
        /// Name and ScheduleDefinition follow the header. The definition object is passed by
        /// reference.
        /// </summary>
        public CreateScheduleRequest(BatchHeader BatchHeader, string Name, ScheduleDefinition ScheduleDefinition) {
            this.BatchHeader = BatchHeader;
            this.Name = Name;
            this.ScheduleDefinition = ScheduleDefinition;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateScheduleResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateScheduleResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// ScheduleID is the key taken back by the DeleteSchedule, SetScheduleProperties,
        /// GetScheduleProperties, ListScheduledReports, PauseSchedule and ResumeSchedule requests
        /// in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string ScheduleID;
        
        public CreateScheduleResponse() {
        }
        
        public CreateScheduleResponse(ServerInfoHeader ServerInfoHeader, string ScheduleID) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.ScheduleID = ScheduleID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSchedule", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteScheduleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string ScheduleID;
        
        public DeleteScheduleRequest() {
        }
        
        /// <summary>
        /// DeleteSchedule carries ScheduleID alone in the body. The header is the batch link.
        /// </summary>
        public DeleteScheduleRequest(BatchHeader BatchHeader, string ScheduleID) {
            this.BatchHeader = BatchHeader;
            this.ScheduleID = ScheduleID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteScheduleResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteScheduleResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public DeleteScheduleResponse() {
        }
        
        public DeleteScheduleResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetScheduleProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSchedulePropertiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// In SetScheduleProperties, Name comes before ScheduleID at Order 0 and 1. Both are
        /// strings, so the constructor compiles with them swapped and only the server notices.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string ScheduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public ScheduleDefinition ScheduleDefinition;
        
        public SetSchedulePropertiesRequest() {
        }
        
        /// <summary>
        /// The arguments follow the Order values: header, Name, ScheduleID, then
        /// ScheduleDefinition.
        /// </summary>
        public SetSchedulePropertiesRequest(BatchHeader BatchHeader, string Name, string ScheduleID, ScheduleDefinition ScheduleDefinition) {
            this.BatchHeader = BatchHeader;
            this.Name = Name;
            this.ScheduleID = ScheduleID;
            this.ScheduleDefinition = ScheduleDefinition;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSchedulePropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSchedulePropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetSchedulePropertiesResponse() {
        }
        
        public SetSchedulePropertiesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScheduleProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSchedulePropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string ScheduleID;
        
        public GetSchedulePropertiesRequest() {
        }
        
        /// <summary>
        /// GetScheduleProperties has no header, and ScheduleID is its only body member.
        /// </summary>
        public GetSchedulePropertiesRequest(string ScheduleID) {
            this.ScheduleID = ScheduleID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedulePropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSchedulePropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// This reply gives a single Schedule, while ListSchedules returns a Schedule[] under
        /// Schedules.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Schedule Schedule;
        
        public GetSchedulePropertiesResponse() {
        }
        
        public GetSchedulePropertiesResponse(ServerInfoHeader ServerInfoHeader, Schedule Schedule) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Schedule = Schedule;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListScheduledReports", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListScheduledReportsRequest {
        
        /// <summary>
        /// ListScheduledReports takes a ScheduleID, and its reply lists reports under Reports
        /// rather than Items or CatalogItems.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string ScheduleID;
        
        public ListScheduledReportsRequest() {
        }
        
        public ListScheduledReportsRequest(string ScheduleID) {
            this.ScheduleID = ScheduleID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListScheduledReportsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListScheduledReportsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public CatalogItem[] Reports;
        
        public ListScheduledReportsResponse() {
        }
        
        public ListScheduledReportsResponse(ServerInfoHeader ServerInfoHeader, CatalogItem[] Reports) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Reports = Reports;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSchedules", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSchedulesRequest {
        
        /// <summary>
        /// ListSchedules sends an empty wrapper, so this class has no way to pass a filter.
        /// </summary>
        public ListSchedulesRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSchedulesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSchedulesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Schedule[] Schedules;
        
        public ListSchedulesResponse() {
        }
        
        public ListSchedulesResponse(ServerInfoHeader ServerInfoHeader, Schedule[] Schedules) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Schedules = Schedules;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PauseSchedule", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class PauseScheduleRequest {
        
        /// <summary>
        /// PauseSchedule and ResumeSchedule have the same shape, a BatchHeader plus a ScheduleID.
        /// Only their wrapper element names tell them apart.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string ScheduleID;
        
        public PauseScheduleRequest() {
        }
        
        public PauseScheduleRequest(BatchHeader BatchHeader, string ScheduleID) {
            this.BatchHeader = BatchHeader;
            this.ScheduleID = ScheduleID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PauseScheduleResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class PauseScheduleResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public PauseScheduleResponse() {
        }
        
        public PauseScheduleResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResumeSchedule", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ResumeScheduleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string ScheduleID;
        
        public ResumeScheduleRequest() {
        }
        
        public ResumeScheduleRequest(BatchHeader BatchHeader, string ScheduleID) {
            this.BatchHeader = BatchHeader;
            this.ScheduleID = ScheduleID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResumeScheduleResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ResumeScheduleResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public ResumeScheduleResponse() {
        }
        
        public ResumeScheduleResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSubscription", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateSubscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// The CreateSubscription body runs Report, ExtensionSettings, Description, EventType,
        /// MatchData, Parameters at Order 0 to 5, and the server reads them in that sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ExtensionSettings ExtensionSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string Description;
        
        /// <summary>
        /// Description, EventType and MatchData are three adjacent strings, and the constructor
        /// takes them in the same order. A swap compiles and reaches the server as wrong values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string EventType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public string MatchData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public ParameterValue[] Parameters;
        
        public CreateSubscriptionRequest() {
        }
        
        /// <summary>
        /// The arrays and the ExtensionSettings object are stored by reference. Editing them after
        /// construction but before the call changes the request that is sent.
        /// </summary>
        public CreateSubscriptionRequest(BatchHeader BatchHeader, string Report, ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, ParameterValue[] Parameters) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.ExtensionSettings = ExtensionSettings;
            this.Description = Description;
            this.EventType = EventType;
            this.MatchData = MatchData;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSubscriptionResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateSubscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// SubscriptionID is the key that SetSubscriptionProperties, GetSubscriptionProperties and
        /// DeleteSubscription take back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string SubscriptionID;
        
        public CreateSubscriptionResponse() {
        }
        
        public CreateSubscriptionResponse(ServerInfoHeader ServerInfoHeader, string SubscriptionID) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.SubscriptionID = SubscriptionID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDataDrivenSubscription", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateDataDrivenSubscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ExtensionSettings ExtensionSettings;
        
        /// <summary>
        /// DataRetrievalPlan sits at Order=2, so Description, EventType and MatchData each come one
        /// place later than in CreateSubscription. The two contracts cannot share one member
        /// layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public DataRetrievalPlan DataRetrievalPlan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public string EventType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public string MatchData;
        
        /// <summary>
        /// Data-driven subscriptions send ParameterValueOrFieldReference[] where CreateSubscription
        /// sends ParameterValue[]. The two arrays are different types and are not interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=6)]
        public ParameterValueOrFieldReference[] Parameters;
        
        public CreateDataDrivenSubscriptionRequest() {
        }
        
        /// <summary>
        /// The eight arguments are in wire order: header, Report, ExtensionSettings,
        /// DataRetrievalPlan, Description, EventType, MatchData, Parameters.
        /// </summary>
        public CreateDataDrivenSubscriptionRequest(BatchHeader BatchHeader, string Report, ExtensionSettings ExtensionSettings, DataRetrievalPlan DataRetrievalPlan, string Description, string EventType, string MatchData, ParameterValueOrFieldReference[] Parameters) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.ExtensionSettings = ExtensionSettings;
            this.DataRetrievalPlan = DataRetrievalPlan;
            this.Description = Description;
            this.EventType = EventType;
            this.MatchData = MatchData;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDataDrivenSubscriptionResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateDataDrivenSubscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string SubscriptionID;
        
        public CreateDataDrivenSubscriptionResponse() {
        }
        
        public CreateDataDrivenSubscriptionResponse(ServerInfoHeader ServerInfoHeader, string SubscriptionID) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.SubscriptionID = SubscriptionID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSubscriptionProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSubscriptionPropertiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// The data-driven setter names its key DataDrivenSubscriptionID, while this request names
        /// it SubscriptionID. The element name is part of the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string SubscriptionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ExtensionSettings ExtensionSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string EventType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public string MatchData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public ParameterValue[] Parameters;
        
        public SetSubscriptionPropertiesRequest() {
        }
        
        /// <summary>
        /// This has the same layout as CreateSubscriptionRequest, with SubscriptionID in the place
        /// of Report.
        /// </summary>
        public SetSubscriptionPropertiesRequest(BatchHeader BatchHeader, string SubscriptionID, ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, ParameterValue[] Parameters) {
            this.BatchHeader = BatchHeader;
            this.SubscriptionID = SubscriptionID;
            this.ExtensionSettings = ExtensionSettings;
            this.Description = Description;
            this.EventType = EventType;
            this.MatchData = MatchData;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSubscriptionPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSubscriptionPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetSubscriptionPropertiesResponse() {
        }
        
        public SetSubscriptionPropertiesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataDrivenSubscriptionProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetDataDrivenSubscriptionPropertiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// The key element here is DataDrivenSubscriptionID. A value sent under SubscriptionID
        /// would not bind to this member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataDrivenSubscriptionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ExtensionSettings ExtensionSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public DataRetrievalPlan DataRetrievalPlan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public string EventType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public string MatchData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=6)]
        public ParameterValueOrFieldReference[] Parameters;
        
        public SetDataDrivenSubscriptionPropertiesRequest() {
        }
        
        /// <summary>
        /// This has the same layout as CreateDataDrivenSubscriptionRequest, with
        /// DataDrivenSubscriptionID in the place of Report.
        /// </summary>
        public SetDataDrivenSubscriptionPropertiesRequest(BatchHeader BatchHeader, string DataDrivenSubscriptionID, ExtensionSettings ExtensionSettings, DataRetrievalPlan DataRetrievalPlan, string Description, string EventType, string MatchData, ParameterValueOrFieldReference[] Parameters) {
            this.BatchHeader = BatchHeader;
            this.DataDrivenSubscriptionID = DataDrivenSubscriptionID;
            this.ExtensionSettings = ExtensionSettings;
            this.DataRetrievalPlan = DataRetrievalPlan;
            this.Description = Description;
            this.EventType = EventType;
            this.MatchData = MatchData;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataDrivenSubscriptionPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetDataDrivenSubscriptionPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetDataDrivenSubscriptionPropertiesResponse() {
        }
        
        public SetDataDrivenSubscriptionPropertiesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubscriptionProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSubscriptionPropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string SubscriptionID;
        
        public GetSubscriptionPropertiesRequest() {
        }
        
        public GetSubscriptionPropertiesRequest(string SubscriptionID) {
            this.SubscriptionID = SubscriptionID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubscriptionPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSubscriptionPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// GetSubscriptionProperties returns eight body members after the header, from Owner at
        /// Order=0 to Parameters at Order=7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Owner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ExtensionSettings ExtensionSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public ActiveState Active;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public string Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public string EventType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=6)]
        public string MatchData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=7)]
        public ParameterValue[] Parameters;
        
        public GetSubscriptionPropertiesResponse() {
        }
        
        /// <summary>
        /// The arguments take the header first, then the body members from Order 0 to 7.
        /// </summary>
        public GetSubscriptionPropertiesResponse(ServerInfoHeader ServerInfoHeader, string Owner, ExtensionSettings ExtensionSettings, string Description, ActiveState Active, string Status, string EventType, string MatchData, ParameterValue[] Parameters) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Owner = Owner;
            this.ExtensionSettings = ExtensionSettings;
            this.Description = Description;
            this.Active = Active;
            this.Status = Status;
            this.EventType = EventType;
            this.MatchData = MatchData;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataDrivenSubscriptionProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetDataDrivenSubscriptionPropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataDrivenSubscriptionID;
        
        public GetDataDrivenSubscriptionPropertiesRequest() {
        }
        
        public GetDataDrivenSubscriptionPropertiesRequest(string DataDrivenSubscriptionID) {
            this.DataDrivenSubscriptionID = DataDrivenSubscriptionID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataDrivenSubscriptionPropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetDataDrivenSubscriptionPropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// In the data-driven reply, DataRetrievalPlan takes Order=2, which pushes Description to 3
        /// and Parameters to 8. The same names carry different Order numbers in
        /// GetSubscriptionProperties.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Owner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ExtensionSettings ExtensionSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public DataRetrievalPlan DataRetrievalPlan;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public ActiveState Active;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public string Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=6)]
        public string EventType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=7)]
        public string MatchData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=8)]
        public ParameterValueOrFieldReference[] Parameters;
        
        public GetDataDrivenSubscriptionPropertiesResponse() {
        }
        
        /// <summary>
        /// There are ten arguments: the header, then Order 0 to 8 with DataRetrievalPlan third.
        /// </summary>
        public GetDataDrivenSubscriptionPropertiesResponse(ServerInfoHeader ServerInfoHeader, string Owner, ExtensionSettings ExtensionSettings, DataRetrievalPlan DataRetrievalPlan, string Description, ActiveState Active, string Status, string EventType, string MatchData, ParameterValueOrFieldReference[] Parameters) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Owner = Owner;
            this.ExtensionSettings = ExtensionSettings;
            this.DataRetrievalPlan = DataRetrievalPlan;
            this.Description = Description;
            this.Active = Active;
            this.Status = Status;
            this.EventType = EventType;
            this.MatchData = MatchData;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSubscription", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteSubscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// DeleteSubscription carries the SubscriptionID alone in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string SubscriptionID;
        
        public DeleteSubscriptionRequest() {
        }
        
        public DeleteSubscriptionRequest(BatchHeader BatchHeader, string SubscriptionID) {
            this.BatchHeader = BatchHeader;
            this.SubscriptionID = SubscriptionID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSubscriptionResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteSubscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public DeleteSubscriptionResponse() {
        }
        
        public DeleteSubscriptionResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PrepareQuery", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class PrepareQueryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// PrepareQuery sends a DataSource and a DataSetDefinition named DataSet. The reply returns
        /// a DataSetDefinition under DataSettings, a different element name for the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public DataSource DataSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public DataSetDefinition DataSet;
        
        public PrepareQueryRequest() {
        }
        
        /// <summary>
        /// DataSet is stored by reference. The reply returns a DataSetDefinition together with a
        /// Changed flag.
        /// </summary>
        public PrepareQueryRequest(BatchHeader BatchHeader, DataSource DataSource, DataSetDefinition DataSet) {
            this.BatchHeader = BatchHeader;
            this.DataSource = DataSource;
            this.DataSet = DataSet;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PrepareQueryResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class PrepareQueryResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public DataSetDefinition DataSettings;
        
        /// <summary>
        /// Changed is a bool and is always present in the reply object. After the parameterless
        /// constructor it reads false until deserialization sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool Changed;
        
        public PrepareQueryResponse() {
        }
        
        public PrepareQueryResponse(ServerInfoHeader ServerInfoHeader, DataSetDefinition DataSettings, bool Changed) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.DataSettings = DataSettings;
            this.Changed = Changed;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtensionSettings", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetExtensionSettingsRequest {
        
        /// <summary>
        /// Extension is passed as a string name. ValidateExtensionSettings uses the same member
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Extension;
        
        public GetExtensionSettingsRequest() {
        }
        
        public GetExtensionSettingsRequest(string Extension) {
            this.Extension = Extension;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtensionSettingsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetExtensionSettingsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public ExtensionParameter[] ExtensionParameters;
        
        public GetExtensionSettingsResponse() {
        }
        
        public GetExtensionSettingsResponse(ServerInfoHeader ServerInfoHeader, ExtensionParameter[] ExtensionParameters) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.ExtensionParameters = ExtensionParameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateExtensionSettings", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ValidateExtensionSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Extension;
        
        /// <summary>
        /// The element here is named ParameterValues, not Parameters as in the subscription
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public ParameterValueOrFieldReference[] ParameterValues;
        
        public ValidateExtensionSettingsRequest() {
        }
        
        public ValidateExtensionSettingsRequest(string Extension, ParameterValueOrFieldReference[] ParameterValues) {
            this.Extension = Extension;
            this.ParameterValues = ParameterValues;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateExtensionSettingsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ValidateExtensionSettingsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// ParameterErrors reuses ExtensionParameter, the same type GetExtensionSettings returns
        /// under ExtensionParameters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public ExtensionParameter[] ParameterErrors;
        
        public ValidateExtensionSettingsResponse() {
        }
        
        public ValidateExtensionSettingsResponse(ServerInfoHeader ServerInfoHeader, ExtensionParameter[] ParameterErrors) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.ParameterErrors = ParameterErrors;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSubscriptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSubscriptionsRequest {
        
        /// <summary>
        /// Report and Owner are both strings at Order 0 and 1, and the constructor takes them in
        /// that order, so swapped arguments compile.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Owner;
        
        public ListSubscriptionsRequest() {
        }
        
        public ListSubscriptionsRequest(string Report, string Owner) {
            this.Report = Report;
            this.Owner = Owner;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSubscriptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSubscriptionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Subscription[] SubscriptionItems;
        
        public ListSubscriptionsResponse() {
        }
        
        public ListSubscriptionsResponse(ServerInfoHeader ServerInfoHeader, Subscription[] SubscriptionItems) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.SubscriptionItems = SubscriptionItems;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSubscriptionsUsingDataSource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSubscriptionsUsingDataSourceRequest {
        
        /// <summary>
        /// DataSource is a string here, while PrepareQueryRequest carries a DataSource object under
        /// the same member name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        
        public ListSubscriptionsUsingDataSourceRequest() {
        }
        
        public ListSubscriptionsUsingDataSourceRequest(string DataSource) {
            this.DataSource = DataSource;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSubscriptionsUsingDataSourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSubscriptionsUsingDataSourceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Subscription[] SubscriptionItems;
        
        public ListSubscriptionsUsingDataSourceResponse() {
        }
        
        public ListSubscriptionsUsingDataSourceResponse(ServerInfoHeader ServerInfoHeader, Subscription[] SubscriptionItems) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.SubscriptionItems = SubscriptionItems;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListExtensions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListExtensionsRequest {
        
        /// <summary>
        /// ExtensionType is an enum and is always serialized. With the parameterless constructor it
        /// sends the value zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public ExtensionTypeEnum ExtensionType;
        
        public ListExtensionsRequest() {
        }
        
        public ListExtensionsRequest(ExtensionTypeEnum ExtensionType) {
            this.ExtensionType = ExtensionType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListExtensionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListExtensionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Extension[] Extensions;
        
        public ListExtensionsResponse() {
        }
        
        public ListExtensionsResponse(ServerInfoHeader ServerInfoHeader, Extension[] Extensions) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Extensions = Extensions;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListEvents", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListEventsRequest {
        
        /// <summary>
        /// ListEvents sends an empty wrapper, like ListSchedules and ListTasks.
        /// </summary>
        public ListEventsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListEventsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListEventsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Event[] Events;
        
        public ListEventsResponse() {
        }
        
        public ListEventsResponse(ServerInfoHeader ServerInfoHeader, Event[] Events) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Events = Events;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FireEvent", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class FireEventRequest {
        
        /// <summary>
        /// FireEvent can join a batch through this header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string EventType;
        
        /// <summary>
        /// EventType comes before EventData. Both are strings, so a swap compiles.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string EventData;
        
        public FireEventRequest() {
        }
        
        public FireEventRequest(BatchHeader BatchHeader, string EventType, string EventData) {
            this.BatchHeader = BatchHeader;
            this.EventType = EventType;
            this.EventData = EventData;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FireEventResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class FireEventResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public FireEventResponse() {
        }
        
        public FireEventResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSystemTasks", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSystemTasksRequest {
        
        public ListSystemTasksRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSystemTasksResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSystemTasksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// ListSystemTasks and ListTasks return the same Task[] shape under Tasks. Only the wrapper
        /// names tell them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Task[] Tasks;
        
        public ListSystemTasksResponse() {
        }
        
        public ListSystemTasksResponse(ServerInfoHeader ServerInfoHeader, Task[] Tasks) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Tasks = Tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListTasks", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListTasksRequest {
        
        public ListTasksRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListTasksResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListTasksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Task[] Tasks;
        
        public ListTasksResponse() {
        }
        
        public ListTasksResponse(ServerInfoHeader ServerInfoHeader, Task[] Tasks) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Tasks = Tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSystemRoles", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSystemRolesRequest {
        
        /// <summary>
        /// ListSystemRoles and ListRoles are both empty requests with identical Role[] replies.
        /// Only the wrapper names differ.
        /// </summary>
        public ListSystemRolesRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSystemRolesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListSystemRolesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Role[] Roles;
        
        public ListSystemRolesResponse() {
        }
        
        public ListSystemRolesResponse(ServerInfoHeader ServerInfoHeader, Role[] Roles) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Roles = Roles;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRoles", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListRolesRequest {
        
        public ListRolesRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRolesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class ListRolesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Role[] Roles;
        
        public ListRolesResponse() {
        }
        
        public ListRolesResponse(ServerInfoHeader ServerInfoHeader, Role[] Roles) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Roles = Roles;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRole", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateRoleRequest {
        
        /// <summary>
        /// CreateRole and SetRoleProperties have the same members in the same order, so only the
        /// wrapper name selects which operation runs.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Description;
        
        /// <summary>
        /// Tasks is sent after Name and Description and is stored by reference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public Task[] Tasks;
        
        public CreateRoleRequest() {
        }
        
        public CreateRoleRequest(BatchHeader BatchHeader, string Name, string Description, Task[] Tasks) {
            this.BatchHeader = BatchHeader;
            this.Name = Name;
            this.Description = Description;
            this.Tasks = Tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRoleResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class CreateRoleResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public CreateRoleResponse() {
        }
        
        public CreateRoleResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRole", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteRoleRequest {
        
        /// <summary>
        /// DeleteRole identifies the role by Name alone.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Name;
        
        public DeleteRoleRequest() {
        }
        
        public DeleteRoleRequest(BatchHeader BatchHeader, string Name) {
            this.BatchHeader = BatchHeader;
            this.Name = Name;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRoleResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class DeleteRoleResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public DeleteRoleResponse() {
        }
        
        public DeleteRoleResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoleProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetRolePropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Name;
        
        public GetRolePropertiesRequest() {
        }
        
        public GetRolePropertiesRequest(string Name) {
            this.Name = Name;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRolePropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetRolePropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// In this reply Tasks comes before Description, at Order 0 and 1. That is the reverse of
        /// SetRolePropertiesRequest, where Description precedes Tasks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Task[] Tasks;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Description;
        
        public GetRolePropertiesResponse() {
        }
        
        public GetRolePropertiesResponse(ServerInfoHeader ServerInfoHeader, Task[] Tasks, string Description) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Tasks = Tasks;
            this.Description = Description;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRoleProperties", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetRolePropertiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public Task[] Tasks;
        
        public SetRolePropertiesRequest() {
        }
        
        public SetRolePropertiesRequest(BatchHeader BatchHeader, string Name, string Description, Task[] Tasks) {
            this.BatchHeader = BatchHeader;
            this.Name = Name;
            this.Description = Description;
            this.Tasks = Tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRolePropertiesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetRolePropertiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetRolePropertiesResponse() {
        }
        
        public SetRolePropertiesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemPolicies", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSystemPoliciesRequest {
        
        public GetSystemPoliciesRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemPoliciesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSystemPoliciesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Policy[] Policies;
        
        public GetSystemPoliciesResponse() {
        }
        
        public GetSystemPoliciesResponse(ServerInfoHeader ServerInfoHeader, Policy[] Policies) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Policies = Policies;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSystemPolicies", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSystemPoliciesRequest {
        
        /// <summary>
        /// SetSystemPolicies carries only Policies, at Order 0. SetPolicies adds Item at Order 0
        /// and moves Policies to Order 1.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Policy[] Policies;
        
        public SetSystemPoliciesRequest() {
        }
        
        public SetSystemPoliciesRequest(BatchHeader BatchHeader, Policy[] Policies) {
            this.BatchHeader = BatchHeader;
            this.Policies = Policies;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSystemPoliciesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetSystemPoliciesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetSystemPoliciesResponse() {
        }
        
        public SetSystemPoliciesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPolicies", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetPoliciesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        public GetPoliciesRequest() {
        }
        
        public GetPoliciesRequest(string Item) {
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPoliciesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetPoliciesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Policy[] Policies;
        
        /// <summary>
        /// InheritParent is a bool, so it always has a value in the reply, alongside the Policies
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool InheritParent;
        
        public GetPoliciesResponse() {
        }
        
        public GetPoliciesResponse(ServerInfoHeader ServerInfoHeader, Policy[] Policies, bool InheritParent) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Policies = Policies;
            this.InheritParent = InheritParent;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPolicies", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetPoliciesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        /// <summary>
        /// SetPolicies sends Item first and Policies second, after the batch header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Policy[] Policies;
        
        public SetPoliciesRequest() {
        }
        
        public SetPoliciesRequest(BatchHeader BatchHeader, string Item, Policy[] Policies) {
            this.BatchHeader = BatchHeader;
            this.Item = Item;
            this.Policies = Policies;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPoliciesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class SetPoliciesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public SetPoliciesResponse() {
        }
        
        public SetPoliciesResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InheritParentSecurity", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class InheritParentSecurityRequest {
        
        /// <summary>
        /// InheritParentSecurity sends only Item with the batch header; no policy array goes with
        /// it.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        public InheritParentSecurityRequest() {
        }
        
        public InheritParentSecurityRequest(BatchHeader BatchHeader, string Item) {
            this.BatchHeader = BatchHeader;
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InheritParentSecurityResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class InheritParentSecurityResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public InheritParentSecurityResponse() {
        }
        
        public InheritParentSecurityResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemPermissions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSystemPermissionsRequest {
        
        public GetSystemPermissionsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemPermissionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetSystemPermissionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        /// <summary>
        /// GetSystemPermissions and GetPermissions both return a string[] under Permissions. The
        /// item-level request adds only Item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string[] Permissions;
        
        public GetSystemPermissionsResponse() {
        }
        
        public GetSystemPermissionsResponse(ServerInfoHeader ServerInfoHeader, string[] Permissions) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Permissions = Permissions;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetPermissionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Item;
        
        public GetPermissionsRequest() {
        }
        
        public GetPermissionsRequest(string Item) {
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class GetPermissionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string[] Permissions;
        
        public GetPermissionsResponse() {
        }
        
        public GetPermissionsResponse(ServerInfoHeader ServerInfoHeader, string[] Permissions) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Permissions = Permissions;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogonUser", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class LogonUserRequest {
        
        /// <summary>
        /// Body member names become the element names on the wire, so userName, password and
        /// authority keep their lowercase spelling. Renaming them to C# style changes the XML the
        /// server receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string userName;
        
        /// <summary>
        /// The password goes into the message body exactly as passed. Nothing in this class encodes
        /// or clears it, and the public field still holds it after the call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string authority;
        
        public LogonUserRequest() {
        }
        
        /// <summary>
        /// All three arguments are strings, taken in the order userName, password, authority.
        /// Swapped arguments still compile and are caught only by the server.
        /// </summary>
        public LogonUserRequest(string userName, string password, string authority) {
            this.userName = userName;
            this.password = password;
            this.authority = authority;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogonUserResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class LogonUserResponse {
        
        /// <summary>
        /// LogonUser returns no body members, so the call yields only the ServerInfoHeader.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public LogonUserResponse() {
        }
        
        public LogonUserResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logoff", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class LogoffRequest {
        
        /// <summary>
        /// Logoff sends an empty wrapper, and its reply carries only the header.
        /// </summary>
        public LogoffRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoffResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    public partial class LogoffResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public ServerInfoHeader ServerInfoHeader;
        
        public LogoffResponse() {
        }
        
        public LogoffResponse(ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
}
