// The report server's SOAP contract that ReportingServiceSoapClient implements: one operation a server method, each
// sent as a SOAP request to the report server's address (the action is the method name under the server's namespace).
namespace Dorlevel.Configuration.Install.ReportingService {
    /// <summary>
    /// The contract namespace is the prefix of every Action below and the default XML namespace of
    /// the message bodies. It must equal the server's namespace character for character, or the
    /// server will not recognise the actions or the body elements. ConfigurationName is the string
    /// a client endpoint's contract attribute in the configuration file has to name. Renaming the
    /// interface is harmless, but changing this string breaks the endpoint lookup unless the
    /// configuration changes with it.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", ConfigurationName="ReportingService.ReportingServiceSoap")]
    public interface ReportingServiceSoap {
        
        /// <summary>
        /// Every Action is spelled out rather than derived from the method name. Renaming a C#
        /// method therefore leaves the wire untouched, while editing the string changes which
        /// server method is called. ReplyAction "*" makes the client accept a reply whatever action
        /// it carries, so replies are never matched against a per-operation reply action.
        /// XmlSerializerFormat sends the request and response types through XmlSerializer instead
        /// of the data contract serializer. Those types need public parameterless constructors and
        /// public read/write members, and their XML serialization attributes, not data contract
        /// ones, decide the element names. The attribute sits on each operation and not on the
        /// interface, so a new operation added without it would be serialized differently from all
        /// the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListSecureMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListSecureMethodsResponse ListSecureMethods(ListSecureMethodsRequest request);
        
        /// <summary>
        /// Each operation takes one request object and returns one response object, so those types
        /// alone define the SOAP body. Sending another value to the server means adding a member to
        /// the request type, not a parameter here. No operation sets IsOneWay, so every call blocks
        /// until the reply arrives or the binding's send timeout runs out, which is one minute by
        /// default. No FaultContract is declared anywhere, so a fault from the server surfaces as a
        /// plain FaultException with no typed detail.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateBatchResponse CreateBatch(CreateBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CancelBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelBatchResponse CancelBatch(CancelBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ExecuteBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExecuteBatchResponse ExecuteBatch(ExecuteBatchRequest request);
        
        /// <summary>
        /// Getter and setter pairs such as this one are separate round trips, and no transaction
        /// flow is declared. A read followed by a write is therefore not atomic, and another client
        /// can change the value in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetSystemProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetSystemPropertiesResponse GetSystemProperties(GetSystemPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetSystemProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetSystemPropertiesResponse SetSystemProperties(SetSystemPropertiesRequest request);
        
        /// <summary>
        /// Each request here stands alone. Nothing in this contract rolls back an earlier call when
        /// a later one fails, so a sequence of deletes, moves or creates can stop halfway and leave
        /// the earlier calls applied.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/DeleteItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteItemResponse DeleteItem(DeleteItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/MoveItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MoveItemResponse MoveItem(MoveItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListChildren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListChildrenResponse ListChildren(ListChildrenRequest request);
        
        /// <summary>
        /// Operation names must stay unique within the contract, because WCF throws while building
        /// the contract if two methods share a name. An overload of any method here therefore needs
        /// its own Name in its OperationContract attribute, alongside its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPropertiesResponse GetProperties(GetPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetPropertiesResponse SetProperties(SetPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetItemType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetItemTypeResponse GetItemType(GetItemTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateFolderResponse CreateFolder(CreateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateReportResponse CreateReport(CreateReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportDefinitionResponse GetReportDefinition(GetReportDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetReportDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetReportDefinitionResponse SetReportDefinition(SetReportDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateResource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResourceResponse CreateResource(CreateResourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetResourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResourceContentsResponse SetResourceContents(SetResourceContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetResourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResourceContentsResponse GetResourceContents(GetResourceContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportParametersResponse GetReportParameters(GetReportParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetReportParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetReportParametersResponse SetReportParameters(SetReportParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateLinkedReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateLinkedReportResponse CreateLinkedReport(CreateLinkedReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportLinkResponse GetReportLink(GetReportLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetReportLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetReportLinkResponse SetReportLink(SetReportLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListLinkedReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListLinkedReportsResponse ListLinkedReports(ListLinkedReportsRequest request);
        
        /// <summary>
        /// With the default buffered transfer, a reply counts in full against the binding's
        /// received-message size limit. On the standard HTTP bindings that limit defaults to 65536
        /// bytes, so a 200000-byte reply fails with a quota error unless the endpoint's binding
        /// raises the limit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/Render", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenderResponse Render(RenderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/RenderStream", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenderStreamResponse RenderStream(RenderStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetRenderResource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetRenderResourceResponse GetRenderResource(GetRenderResourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetExecutionOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetExecutionOptionsResponse SetExecutionOptions(SetExecutionOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetExecutionOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetExecutionOptionsResponse GetExecutionOptions(GetExecutionOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetCacheOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetCacheOptionsResponse SetCacheOptions(SetCacheOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetCacheOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCacheOptionsResponse GetCacheOptions(GetCacheOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/UpdateReportExecutionSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateReportExecutionSnapshotResponse UpdateReportExecutionSnapshot(UpdateReportExecutionSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/FlushCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FlushCacheResponse FlushCache(FlushCacheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListJobs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListJobsResponse ListJobs(ListJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CancelJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelJobResponse CancelJob(CancelJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateDataSourceResponse CreateDataSource(CreateDataSourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetDataSourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataSourceContentsResponse GetDataSourceContents(GetDataSourceContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetDataSourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetDataSourceContentsResponse SetDataSourceContents(SetDataSourceContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/EnableDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EnableDataSourceResponse EnableDataSource(EnableDataSourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/DisableDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DisableDataSourceResponse DisableDataSource(DisableDataSourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListReportsUsingDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListReportsUsingDataSourceResponse ListReportsUsingDataSource(ListReportsUsingDataSourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetReportDataSources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetReportDataSourcesResponse SetReportDataSources(SetReportDataSourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportDataSources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportDataSourcesResponse GetReportDataSources(GetReportDataSourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportDataSourcePrompts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportDataSourcePromptsResponse GetReportDataSourcePrompts(GetReportDataSourcePromptsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateReportHistorySnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateReportHistorySnapshotResponse CreateReportHistorySnapshot(CreateReportHistorySnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetReportHistoryOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetReportHistoryOptionsResponse SetReportHistoryOptions(SetReportHistoryOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportHistoryOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportHistoryOptionsResponse GetReportHistoryOptions(GetReportHistoryOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetReportHistoryLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetReportHistoryLimitResponse SetReportHistoryLimit(SetReportHistoryLimitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetReportHistoryLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetReportHistoryLimitResponse GetReportHistoryLimit(GetReportHistoryLimitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListReportHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListReportHistoryResponse ListReportHistory(ListReportHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/DeleteReportHistorySnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteReportHistorySnapshotResponse DeleteReportHistorySnapshot(DeleteReportHistorySnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/FindItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FindItemsResponse FindItems(FindItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateScheduleResponse CreateSchedule(CreateScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/DeleteSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteScheduleResponse DeleteSchedule(DeleteScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetScheduleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetSchedulePropertiesResponse SetScheduleProperties(SetSchedulePropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetScheduleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetSchedulePropertiesResponse GetScheduleProperties(GetSchedulePropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListScheduledReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListScheduledReportsResponse ListScheduledReports(ListScheduledReportsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListSchedules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListSchedulesResponse ListSchedules(ListSchedulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/PauseSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PauseScheduleResponse PauseSchedule(PauseScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ResumeSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ResumeScheduleResponse ResumeSchedule(ResumeScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateSubscriptionResponse CreateSubscription(CreateSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateDataDrivenSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateDataDrivenSubscriptionResponse CreateDataDrivenSubscription(CreateDataDrivenSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetSubscriptionPropertiesResponse SetSubscriptionProperties(SetSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetDataDrivenSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetDataDrivenSubscriptionPropertiesResponse SetDataDrivenSubscriptionProperties(SetDataDrivenSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetSubscriptionPropertiesResponse GetSubscriptionProperties(GetSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetDataDrivenSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataDrivenSubscriptionPropertiesResponse GetDataDrivenSubscriptionProperties(GetDataDrivenSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/DeleteSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteSubscriptionResponse DeleteSubscription(DeleteSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/PrepareQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PrepareQueryResponse PrepareQuery(PrepareQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetExtensionSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetExtensionSettingsResponse GetExtensionSettings(GetExtensionSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ValidateExtensionSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateExtensionSettingsResponse ValidateExtensionSettings(ValidateExtensionSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListSubscriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListSubscriptionsResponse ListSubscriptions(ListSubscriptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListSubscriptionsUsingDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListSubscriptionsUsingDataSourceResponse ListSubscriptionsUsingDataSource(ListSubscriptionsUsingDataSourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListExtensions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListExtensionsResponse ListExtensions(ListExtensionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListEventsResponse ListEvents(ListEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/FireEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FireEventResponse FireEvent(FireEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListSystemTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListSystemTasksResponse ListSystemTasks(ListSystemTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListTasksResponse ListTasks(ListTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListSystemRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListSystemRolesResponse ListSystemRoles(ListSystemRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/ListRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListRolesResponse ListRoles(ListRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/CreateRole", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateRoleResponse CreateRole(CreateRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/DeleteRole", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteRoleResponse DeleteRole(DeleteRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetRoleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetRolePropertiesResponse GetRoleProperties(GetRolePropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetRoleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetRolePropertiesResponse SetRoleProperties(SetRolePropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetSystemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetSystemPoliciesResponse GetSystemPolicies(GetSystemPoliciesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetSystemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetSystemPoliciesResponse SetSystemPolicies(SetSystemPoliciesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPoliciesResponse GetPolicies(GetPoliciesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/SetPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetPoliciesResponse SetPolicies(SetPoliciesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/InheritParentSecurity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        InheritParentSecurityResponse InheritParentSecurity(InheritParentSecurityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetSystemPermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetSystemPermissionsResponse GetSystemPermissions(GetSystemPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/GetPermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPermissionsResponse GetPermissions(GetPermissionsRequest request);
        
        /// <summary>
        /// The LogonUser request is serialized into the SOAP body like every other request here.
        /// The contract sets no ProtectionLevel, so whether that body is protected on the wire
        /// depends only on the binding and address the endpoint is configured with.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/LogonUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        LogonUserResponse LogonUser(LogonUserRequest request);
        
        /// <summary>
        /// Logoff is an ordinary request-reply call, neither one-way nor marked as terminating a
        /// session. The client channel stays open after it returns and has to be closed separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices/Logoff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        LogoffResponse Logoff(LogoffRequest request);
    }
}
