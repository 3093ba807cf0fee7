using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Dorlevel.EWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class CopyItemRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public CopyItemType CopyItem;
        
        public CopyItemRequest() {
        }
        
        public CopyItemRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CopyItemType CopyItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CopyItem = CopyItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class CopyItemResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="CopyItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public CopyItemResponseType CopyItemResponse1;
        
        public CopyItemResponse() {
        }
        
        public CopyItemResponse(ServerVersionInfo ServerVersionInfo, CopyItemResponseType CopyItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CopyItemResponse1 = CopyItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class CreateAttachmentRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public CreateAttachmentType CreateAttachment;
        
        public CreateAttachmentRequest() {
        }
        
        public CreateAttachmentRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CreateAttachmentType CreateAttachment) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateAttachment = CreateAttachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class CreateAttachmentResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="CreateAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public CreateAttachmentResponseType CreateAttachmentResponse1;
        
        public CreateAttachmentResponse() {
        }
        
        public CreateAttachmentResponse(ServerVersionInfo ServerVersionInfo, CreateAttachmentResponseType CreateAttachmentResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateAttachmentResponse1 = CreateAttachmentResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class DeleteAttachmentRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public DeleteAttachmentType DeleteAttachment;
        
        public DeleteAttachmentRequest() {
        }
        
        public DeleteAttachmentRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, DeleteAttachmentType DeleteAttachment) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.DeleteAttachment = DeleteAttachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class DeleteAttachmentResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="DeleteAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public DeleteAttachmentResponseType DeleteAttachmentResponse1;
        
        public DeleteAttachmentResponse() {
        }
        
        public DeleteAttachmentResponse(ServerVersionInfo ServerVersionInfo, DeleteAttachmentResponseType DeleteAttachmentResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.DeleteAttachmentResponse1 = DeleteAttachmentResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetAttachmentRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetAttachmentType GetAttachment;
        
        public GetAttachmentRequest() {
        }
        
        public GetAttachmentRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetAttachmentType GetAttachment) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetAttachment = GetAttachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetAttachmentResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="GetAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetAttachmentResponseType GetAttachmentResponse1;
        
        public GetAttachmentResponse() {
        }
        
        public GetAttachmentResponse(ServerVersionInfo ServerVersionInfo, GetAttachmentResponseType GetAttachmentResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetAttachmentResponse1 = GetAttachmentResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetDelegateRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetDelegateType GetDelegate;
        
        public GetDelegateRequest() {
        }
        
        public GetDelegateRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetDelegateType GetDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetDelegate = GetDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetDelegateResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="GetDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetDelegateResponseMessageType GetDelegateResponse1;
        
        public GetDelegateResponse() {
        }
        
        public GetDelegateResponse(ServerVersionInfo ServerVersionInfo, GetDelegateResponseMessageType GetDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetDelegateResponse1 = GetDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class AddDelegateRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public AddDelegateType AddDelegate;
        
        public AddDelegateRequest() {
        }
        
        public AddDelegateRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, AddDelegateType AddDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.AddDelegate = AddDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class AddDelegateResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="AddDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public AddDelegateResponseMessageType AddDelegateResponse1;
        
        public AddDelegateResponse() {
        }
        
        public AddDelegateResponse(ServerVersionInfo ServerVersionInfo, AddDelegateResponseMessageType AddDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.AddDelegateResponse1 = AddDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class RemoveDelegateRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public RemoveDelegateType RemoveDelegate;
        
        public RemoveDelegateRequest() {
        }
        
        public RemoveDelegateRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, RemoveDelegateType RemoveDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.RemoveDelegate = RemoveDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class RemoveDelegateResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="RemoveDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public RemoveDelegateResponseMessageType RemoveDelegateResponse1;
        
        public RemoveDelegateResponse() {
        }
        
        public RemoveDelegateResponse(ServerVersionInfo ServerVersionInfo, RemoveDelegateResponseMessageType RemoveDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.RemoveDelegateResponse1 = RemoveDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class UpdateDelegateRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public string MailboxCulture;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public RequestServerVersion RequestServerVersion;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public UpdateDelegateType UpdateDelegate;
        
        public UpdateDelegateRequest() {
        }
        
        public UpdateDelegateRequest(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, UpdateDelegateType UpdateDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.UpdateDelegate = UpdateDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class UpdateDelegateResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="UpdateDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public UpdateDelegateResponseMessageType UpdateDelegateResponse1;
        
        public UpdateDelegateResponse() {
        }
        
        public UpdateDelegateResponse(ServerVersionInfo ServerVersionInfo, UpdateDelegateResponseMessageType UpdateDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UpdateDelegateResponse1 = UpdateDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetUserAvailabilityRequest {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public AvailabilityProxyRequestType ProxyRequestTypeHeader;
        
        [MessageBodyMember(Name="GetUserAvailabilityRequest", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetUserAvailabilityRequestType GetUserAvailabilityRequest1;
        
        public GetUserAvailabilityRequest() {
        }
        
        public GetUserAvailabilityRequest(SerializedSecurityContextType SerializedSecurityContext, AvailabilityProxyRequestType ProxyRequestTypeHeader, GetUserAvailabilityRequestType GetUserAvailabilityRequest1) {
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.ProxyRequestTypeHeader = ProxyRequestTypeHeader;
            this.GetUserAvailabilityRequest1 = GetUserAvailabilityRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetUserAvailabilityResponse {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Name="GetUserAvailabilityResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetUserAvailabilityResponseType GetUserAvailabilityResponse1;
        
        public GetUserAvailabilityResponse() {
        }
        
        public GetUserAvailabilityResponse(ServerVersionInfo ServerVersionInfo, GetUserAvailabilityResponseType GetUserAvailabilityResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetUserAvailabilityResponse1 = GetUserAvailabilityResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetUserOofSettingsRequest1 {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetUserOofSettingsRequest GetUserOofSettingsRequest;
        
        public GetUserOofSettingsRequest1() {
        }
        
        public GetUserOofSettingsRequest1(GetUserOofSettingsRequest GetUserOofSettingsRequest) {
            this.GetUserOofSettingsRequest = GetUserOofSettingsRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetUserOofSettingsResponse1 {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public GetUserOofSettingsResponse GetUserOofSettingsResponse;
        
        public GetUserOofSettingsResponse1() {
        }
        
        public GetUserOofSettingsResponse1(ServerVersionInfo ServerVersionInfo, GetUserOofSettingsResponse GetUserOofSettingsResponse) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetUserOofSettingsResponse = GetUserOofSettingsResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class SetUserOofSettingsRequest1 {
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public SetUserOofSettingsRequest SetUserOofSettingsRequest;
        
        public SetUserOofSettingsRequest1() {
        }
        
        public SetUserOofSettingsRequest1(SetUserOofSettingsRequest SetUserOofSettingsRequest) {
            this.SetUserOofSettingsRequest = SetUserOofSettingsRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public class SetUserOofSettingsResponse1 {
        
        [MessageHeader(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [MessageBodyMember(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public SetUserOofSettingsResponse SetUserOofSettingsResponse;
        
        public SetUserOofSettingsResponse1() {
        }
        
        public SetUserOofSettingsResponse1(ServerVersionInfo ServerVersionInfo, SetUserOofSettingsResponse SetUserOofSettingsResponse) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SetUserOofSettingsResponse = SetUserOofSettingsResponse;
        }
    }
}
