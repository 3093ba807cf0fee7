namespace Dorlevel.EWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", ConfigurationName="EWS.ExchangeServicePortType")]
    public interface ExchangeServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/ResolveNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.ResolveNamesResponse ResolveNames(Dorlevel.EWS.ResolveNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/ExpandDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.ExpandDLResponse ExpandDL(Dorlevel.EWS.ExpandDLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/FindFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.FindFolderResponse FindFolder(Dorlevel.EWS.FindFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/FindItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.FindItemResponse FindItem(Dorlevel.EWS.FindItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetFolderResponse GetFolder(Dorlevel.EWS.GetFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/ConvertId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.ConvertIdResponse ConvertId(Dorlevel.EWS.ConvertIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.CreateFolderResponse CreateFolder(Dorlevel.EWS.CreateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.DeleteFolderResponse DeleteFolder(Dorlevel.EWS.DeleteFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.UpdateFolderResponse UpdateFolder(Dorlevel.EWS.UpdateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/MoveFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.MoveFolderResponse MoveFolder(Dorlevel.EWS.MoveFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CopyFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.CopyFolderResponse CopyFolder(Dorlevel.EWS.CopyFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/Subscribe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.SubscribeResponse Subscribe(Dorlevel.EWS.SubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/Unsubscribe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.UnsubscribeResponse Unsubscribe(Dorlevel.EWS.UnsubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetEventsResponse GetEvents(Dorlevel.EWS.GetEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SyncFolderHierarchy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.SyncFolderHierarchyResponse SyncFolderHierarchy(Dorlevel.EWS.SyncFolderHierarchyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SyncFolderItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.SyncFolderItemsResponse SyncFolderItems(Dorlevel.EWS.SyncFolderItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateManagedFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.CreateManagedFolderResponse CreateManagedFolder(Dorlevel.EWS.CreateManagedFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetItemResponse GetItem(Dorlevel.EWS.GetItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.CreateItemResponse CreateItem(Dorlevel.EWS.CreateItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.DeleteItemResponse DeleteItem(Dorlevel.EWS.DeleteItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.UpdateItemResponse UpdateItem(Dorlevel.EWS.UpdateItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SendItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.SendItemResponse SendItem(Dorlevel.EWS.SendItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/MoveItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.MoveItemResponse MoveItem(Dorlevel.EWS.MoveItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CopyItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.CopyItemResponse CopyItem(Dorlevel.EWS.CopyItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.CreateAttachmentResponse CreateAttachment(Dorlevel.EWS.CreateAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.DeleteAttachmentResponse DeleteAttachment(Dorlevel.EWS.DeleteAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetAttachmentResponse GetAttachment(Dorlevel.EWS.GetAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetDelegate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetDelegateResponse GetDelegate(Dorlevel.EWS.GetDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/AddDelegate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.AddDelegateResponse AddDelegate(Dorlevel.EWS.AddDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/RemoveDelegate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.RemoveDelegateResponse RemoveDelegate(Dorlevel.EWS.RemoveDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateDelegate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.UpdateDelegateResponse UpdateDelegate(Dorlevel.EWS.UpdateDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetUserAvailability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetUserAvailabilityResponse GetUserAvailability(Dorlevel.EWS.GetUserAvailabilityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetUserOofSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.GetUserOofSettingsResponse1 GetUserOofSettings(Dorlevel.EWS.GetUserOofSettingsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SetUserOofSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        Dorlevel.EWS.SetUserOofSettingsResponse1 SetUserOofSettings(Dorlevel.EWS.SetUserOofSettingsRequest1 request);
    }
    
    public partial class ExchangeServicePortTypeClient : System.ServiceModel.ClientBase<Dorlevel.EWS.ExchangeServicePortType>, Dorlevel.EWS.ExchangeServicePortType {
        
        public ExchangeServicePortTypeClient() {
        }
        
        public ExchangeServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExchangeServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Dorlevel.EWS.ResolveNamesResponse ResolveNames(Dorlevel.EWS.ResolveNamesRequest request) {
            return base.Channel.ResolveNames(request);
        }
        
        public Dorlevel.EWS.ExpandDLResponse ExpandDL(Dorlevel.EWS.ExpandDLRequest request) {
            return base.Channel.ExpandDL(request);
        }
        
        public Dorlevel.EWS.FindFolderResponse FindFolder(Dorlevel.EWS.FindFolderRequest request) {
            return base.Channel.FindFolder(request);
        }
        
        public Dorlevel.EWS.FindItemResponse FindItem(Dorlevel.EWS.FindItemRequest request) {
            return base.Channel.FindItem(request);
        }
        
        public Dorlevel.EWS.GetFolderResponse GetFolder(Dorlevel.EWS.GetFolderRequest request) {
            return base.Channel.GetFolder(request);
        }
        
        public Dorlevel.EWS.ConvertIdResponse ConvertId(Dorlevel.EWS.ConvertIdRequest request) {
            return base.Channel.ConvertId(request);
        }
        
        public Dorlevel.EWS.CreateFolderResponse CreateFolder(Dorlevel.EWS.CreateFolderRequest request) {
            return base.Channel.CreateFolder(request);
        }
        
        public Dorlevel.EWS.DeleteFolderResponse DeleteFolder(Dorlevel.EWS.DeleteFolderRequest request) {
            return base.Channel.DeleteFolder(request);
        }
        
        public Dorlevel.EWS.UpdateFolderResponse UpdateFolder(Dorlevel.EWS.UpdateFolderRequest request) {
            return base.Channel.UpdateFolder(request);
        }
        
        public Dorlevel.EWS.MoveFolderResponse MoveFolder(Dorlevel.EWS.MoveFolderRequest request) {
            return base.Channel.MoveFolder(request);
        }
        
        public Dorlevel.EWS.CopyFolderResponse CopyFolder(Dorlevel.EWS.CopyFolderRequest request) {
            return base.Channel.CopyFolder(request);
        }
        
        public Dorlevel.EWS.SubscribeResponse Subscribe(Dorlevel.EWS.SubscribeRequest request) {
            return base.Channel.Subscribe(request);
        }
        
        public Dorlevel.EWS.UnsubscribeResponse Unsubscribe(Dorlevel.EWS.UnsubscribeRequest request) {
            return base.Channel.Unsubscribe(request);
        }
        
        public Dorlevel.EWS.GetEventsResponse GetEvents(Dorlevel.EWS.GetEventsRequest request) {
            return base.Channel.GetEvents(request);
        }
        
        public Dorlevel.EWS.SyncFolderHierarchyResponse SyncFolderHierarchy(Dorlevel.EWS.SyncFolderHierarchyRequest request) {
            return base.Channel.SyncFolderHierarchy(request);
        }
        
        public Dorlevel.EWS.SyncFolderItemsResponse SyncFolderItems(Dorlevel.EWS.SyncFolderItemsRequest request) {
            return base.Channel.SyncFolderItems(request);
        }
        
        public Dorlevel.EWS.CreateManagedFolderResponse CreateManagedFolder(Dorlevel.EWS.CreateManagedFolderRequest request) {
            return base.Channel.CreateManagedFolder(request);
        }
        
        public Dorlevel.EWS.GetItemResponse GetItem(Dorlevel.EWS.GetItemRequest request) {
            return base.Channel.GetItem(request);
        }
        
        public Dorlevel.EWS.CreateItemResponse CreateItem(Dorlevel.EWS.CreateItemRequest request) {
            return base.Channel.CreateItem(request);
        }
        
        public Dorlevel.EWS.DeleteItemResponse DeleteItem(Dorlevel.EWS.DeleteItemRequest request) {
            return base.Channel.DeleteItem(request);
        }
        
        public Dorlevel.EWS.UpdateItemResponse UpdateItem(Dorlevel.EWS.UpdateItemRequest request) {
            return base.Channel.UpdateItem(request);
        }
        
        public Dorlevel.EWS.SendItemResponse SendItem(Dorlevel.EWS.SendItemRequest request) {
            return base.Channel.SendItem(request);
        }
        
        public Dorlevel.EWS.MoveItemResponse MoveItem(Dorlevel.EWS.MoveItemRequest request) {
            return base.Channel.MoveItem(request);
        }
        
        public Dorlevel.EWS.CopyItemResponse CopyItem(Dorlevel.EWS.CopyItemRequest request) {
            return base.Channel.CopyItem(request);
        }
        
        public Dorlevel.EWS.CreateAttachmentResponse CreateAttachment(Dorlevel.EWS.CreateAttachmentRequest request) {
            return base.Channel.CreateAttachment(request);
        }
        
        public Dorlevel.EWS.DeleteAttachmentResponse DeleteAttachment(Dorlevel.EWS.DeleteAttachmentRequest request) {
            return base.Channel.DeleteAttachment(request);
        }
        
        public Dorlevel.EWS.GetAttachmentResponse GetAttachment(Dorlevel.EWS.GetAttachmentRequest request) {
            return base.Channel.GetAttachment(request);
        }
        
        public Dorlevel.EWS.GetDelegateResponse GetDelegate(Dorlevel.EWS.GetDelegateRequest request) {
            return base.Channel.GetDelegate(request);
        }
        
        public Dorlevel.EWS.AddDelegateResponse AddDelegate(Dorlevel.EWS.AddDelegateRequest request) {
            return base.Channel.AddDelegate(request);
        }
        
        public Dorlevel.EWS.RemoveDelegateResponse RemoveDelegate(Dorlevel.EWS.RemoveDelegateRequest request) {
            return base.Channel.RemoveDelegate(request);
        }
        
        public Dorlevel.EWS.UpdateDelegateResponse UpdateDelegate(Dorlevel.EWS.UpdateDelegateRequest request) {
            return base.Channel.UpdateDelegate(request);
        }
        
        public Dorlevel.EWS.GetUserAvailabilityResponse GetUserAvailability(Dorlevel.EWS.GetUserAvailabilityRequest request) {
            return base.Channel.GetUserAvailability(request);
        }
        
        public Dorlevel.EWS.GetUserOofSettingsResponse1 GetUserOofSettings(Dorlevel.EWS.GetUserOofSettingsRequest1 request) {
            return base.Channel.GetUserOofSettings(request);
        }
        
        public Dorlevel.EWS.SetUserOofSettingsResponse1 SetUserOofSettings(Dorlevel.EWS.SetUserOofSettingsRequest1 request) {
            return base.Channel.SetUserOofSettings(request);
        }
    }
}
