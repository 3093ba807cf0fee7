// Message contracts of the operations named in Reference.cs that the other generated files lack.
namespace Dorlevel.EWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ResolveNamesRequest {
        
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
        public Dorlevel.EWS.ResolveNamesType ResolveNames;
        
        public ResolveNamesRequest() {
        }
        
        public ResolveNamesRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.ResolveNamesType ResolveNames) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.ResolveNames = ResolveNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ResolveNamesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResolveNamesResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.ResolveNamesResponseType ResolveNamesResponse1;
        
        public ResolveNamesResponse() {
        }
        
        public ResolveNamesResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.ResolveNamesResponseType ResolveNamesResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.ResolveNamesResponse1 = ResolveNamesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExpandDLRequest {
        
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
        public Dorlevel.EWS.ExpandDLType ExpandDL;
        
        public ExpandDLRequest() {
        }
        
        public ExpandDLRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.ExpandDLType ExpandDL) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.ExpandDL = ExpandDL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExpandDLResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExpandDLResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.ExpandDLResponseType ExpandDLResponse1;
        
        public ExpandDLResponse() {
        }
        
        public ExpandDLResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.ExpandDLResponseType ExpandDLResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.ExpandDLResponse1 = ExpandDLResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FindFolderRequest {
        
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
        public Dorlevel.EWS.FindFolderType FindFolder;
        
        public FindFolderRequest() {
        }
        
        public FindFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.FindFolderType FindFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.FindFolder = FindFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FindFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.FindFolderResponseType FindFolderResponse1;
        
        public FindFolderResponse() {
        }
        
        public FindFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.FindFolderResponseType FindFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.FindFolderResponse1 = FindFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FindItemRequest {
        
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
        public Dorlevel.EWS.FindItemType FindItem;
        
        public FindItemRequest() {
        }
        
        public FindItemRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.FindItemType FindItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.FindItem = FindItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FindItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.FindItemResponseType FindItemResponse1;
        
        public FindItemResponse() {
        }
        
        public FindItemResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.FindItemResponseType FindItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.FindItemResponse1 = FindItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetFolderRequest {
        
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
        public Dorlevel.EWS.GetFolderType GetFolder;
        
        public GetFolderRequest() {
        }
        
        public GetFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.GetFolderType GetFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetFolder = GetFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.GetFolderResponseType GetFolderResponse1;
        
        public GetFolderResponse() {
        }
        
        public GetFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.GetFolderResponseType GetFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetFolderResponse1 = GetFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConvertIdRequest {
        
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
        public Dorlevel.EWS.ConvertIdType ConvertId;
        
        public ConvertIdRequest() {
        }
        
        public ConvertIdRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.ConvertIdType ConvertId) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.ConvertId = ConvertId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConvertIdResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConvertIdResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.ConvertIdResponseType ConvertIdResponse1;
        
        public ConvertIdResponse() {
        }
        
        public ConvertIdResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.ConvertIdResponseType ConvertIdResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.ConvertIdResponse1 = ConvertIdResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateFolderRequest {
        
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
        public Dorlevel.EWS.CreateFolderType CreateFolder;
        
        public CreateFolderRequest() {
        }
        
        public CreateFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.CreateFolderType CreateFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateFolder = CreateFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.CreateFolderResponseType CreateFolderResponse1;
        
        public CreateFolderResponse() {
        }
        
        public CreateFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.CreateFolderResponseType CreateFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateFolderResponse1 = CreateFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteFolderRequest {
        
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
        public Dorlevel.EWS.DeleteFolderType DeleteFolder;
        
        public DeleteFolderRequest() {
        }
        
        public DeleteFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.DeleteFolderType DeleteFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.DeleteFolder = DeleteFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.DeleteFolderResponseType DeleteFolderResponse1;
        
        public DeleteFolderResponse() {
        }
        
        public DeleteFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.DeleteFolderResponseType DeleteFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.DeleteFolderResponse1 = DeleteFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateFolderRequest {
        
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
        public Dorlevel.EWS.UpdateFolderType UpdateFolder;
        
        public UpdateFolderRequest() {
        }
        
        public UpdateFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.UpdateFolderType UpdateFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.UpdateFolder = UpdateFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.UpdateFolderResponseType UpdateFolderResponse1;
        
        public UpdateFolderResponse() {
        }
        
        public UpdateFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.UpdateFolderResponseType UpdateFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UpdateFolderResponse1 = UpdateFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MoveFolderRequest {
        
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
        public Dorlevel.EWS.MoveFolderType MoveFolder;
        
        public MoveFolderRequest() {
        }
        
        public MoveFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.MoveFolderType MoveFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.MoveFolder = MoveFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MoveFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MoveFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.MoveFolderResponseType MoveFolderResponse1;
        
        public MoveFolderResponse() {
        }
        
        public MoveFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.MoveFolderResponseType MoveFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.MoveFolderResponse1 = MoveFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CopyFolderRequest {
        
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
        public Dorlevel.EWS.CopyFolderType CopyFolder;
        
        public CopyFolderRequest() {
        }
        
        public CopyFolderRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.CopyFolderType CopyFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CopyFolder = CopyFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CopyFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.CopyFolderResponseType CopyFolderResponse1;
        
        public CopyFolderResponse() {
        }
        
        public CopyFolderResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.CopyFolderResponseType CopyFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CopyFolderResponse1 = CopyFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubscribeRequest {
        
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
        public Dorlevel.EWS.SubscribeType Subscribe;
        
        public SubscribeRequest() {
        }
        
        public SubscribeRequest(Dorlevel.EWS.ExchangeImpersonationType ExchangeImpersonation, Dorlevel.EWS.SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, Dorlevel.EWS.RequestServerVersion RequestServerVersion, Dorlevel.EWS.SubscribeType Subscribe) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.Subscribe = Subscribe;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubscribeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public Dorlevel.EWS.ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubscribeResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        public Dorlevel.EWS.SubscribeResponseType SubscribeResponse1;
        
        public SubscribeResponse() {
        }
        
        public SubscribeResponse(Dorlevel.EWS.ServerVersionInfo ServerVersionInfo, Dorlevel.EWS.SubscribeResponseType SubscribeResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SubscribeResponse1 = SubscribeResponse1;
        }
    }
}
