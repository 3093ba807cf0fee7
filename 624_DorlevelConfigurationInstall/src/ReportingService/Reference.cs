namespace Dorlevel.Configuration.Install.ReportingService {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetItemTypeResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetItemTypeResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public ItemTypeEnum Type;
		
		public GetItemTypeResponse() {
		}
		
		public GetItemTypeResponse(ServerInfoHeader ServerInfoHeader, ItemTypeEnum Type) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Type = Type;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolder", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateFolderRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Folder;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string Parent;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
		public Property[] Properties;
		
		public CreateFolderRequest() {
		}
		
		public CreateFolderRequest(BatchHeader BatchHeader, string Folder, string Parent, Property[] Properties) {
			this.BatchHeader = BatchHeader;
			this.Folder = Folder;
			this.Parent = Parent;
			this.Properties = Properties;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolderResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateFolderResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		public CreateFolderResponse() {
		}
		
		public CreateFolderResponse(ServerInfoHeader ServerInfoHeader) {
			this.ServerInfoHeader = ServerInfoHeader;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateReport", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateReportRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string Parent;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
		public bool Overwrite;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
		public byte[] Definition;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
		public Property[] Properties;
		
		public CreateReportRequest() {
		}
		
		public CreateReportRequest(BatchHeader BatchHeader, string Report, string Parent, bool Overwrite, byte[] Definition, Property[] Properties) {
			this.BatchHeader = BatchHeader;
			this.Report = Report;
			this.Parent = Parent;
			this.Overwrite = Overwrite;
			this.Definition = Definition;
			this.Properties = Properties;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateReportResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateReportResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public Warning[] Warnings;
		
		public CreateReportResponse() {
		}
		
		public CreateReportResponse(ServerInfoHeader ServerInfoHeader, Warning[] Warnings) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Warnings = Warnings;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDefinition", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetReportDefinitionRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		public GetReportDefinitionRequest() {
		}
		
		public GetReportDefinitionRequest(string Report) {
			this.Report = Report;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDefinitionResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetReportDefinitionResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public byte[] Definition;
		
		public GetReportDefinitionResponse() {
		}
		
		public GetReportDefinitionResponse(ServerInfoHeader ServerInfoHeader, byte[] Definition) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Definition = Definition;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetReportDefinition", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetReportDefinitionRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public byte[] Definition;
		
		public SetReportDefinitionRequest() {
		}
		
		public SetReportDefinitionRequest(BatchHeader BatchHeader, string Report, byte[] Definition) {
			this.BatchHeader = BatchHeader;
			this.Report = Report;
			this.Definition = Definition;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetReportDefinitionResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetReportDefinitionResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public Warning[] Warnings;
		
		public SetReportDefinitionResponse() {
		}
		
		public SetReportDefinitionResponse(ServerInfoHeader ServerInfoHeader, Warning[] Warnings) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Warnings = Warnings;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateResource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateResourceRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Resource;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string Parent;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
		public bool Overwrite;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
		public byte[] Contents;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
		public string MimeType;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
		public Property[] Properties;
		
		public CreateResourceRequest() {
		}
		
		public CreateResourceRequest(BatchHeader BatchHeader, string Resource, string Parent, bool Overwrite, byte[] Contents, string MimeType, Property[] Properties) {
			this.BatchHeader = BatchHeader;
			this.Resource = Resource;
			this.Parent = Parent;
			this.Overwrite = Overwrite;
			this.Contents = Contents;
			this.MimeType = MimeType;
			this.Properties = Properties;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateResourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateResourceResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		public CreateResourceResponse() {
		}
		
		public CreateResourceResponse(ServerInfoHeader ServerInfoHeader) {
			this.ServerInfoHeader = ServerInfoHeader;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceContents", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetResourceContentsRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Resource;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public byte[] Contents;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
		public string MimeType;
		
		public SetResourceContentsRequest() {
		}
		
		public SetResourceContentsRequest(BatchHeader BatchHeader, string Resource, byte[] Contents, string MimeType) {
			this.BatchHeader = BatchHeader;
			this.Resource = Resource;
			this.Contents = Contents;
			this.MimeType = MimeType;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceContentsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetResourceContentsResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		public SetResourceContentsResponse() {
		}
		
		public SetResourceContentsResponse(ServerInfoHeader ServerInfoHeader) {
			this.ServerInfoHeader = ServerInfoHeader;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceContents", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetResourceContentsRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Resource;
		
		public GetResourceContentsRequest() {
		}
		
		public GetResourceContentsRequest(string Resource) {
			this.Resource = Resource;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceContentsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetResourceContentsResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public byte[] Contents;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string MimeType;
		
		public GetResourceContentsResponse() {
		}
		
		public GetResourceContentsResponse(ServerInfoHeader ServerInfoHeader, byte[] Contents, string MimeType) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Contents = Contents;
			this.MimeType = MimeType;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetReportParameters", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetReportParametersRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string HistoryID;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
		public bool ForRendering;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
		public ParameterValue[] Values;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
		public DataSourceCredentials[] Credentials;
		
		public GetReportParametersRequest() {
		}
		
		public GetReportParametersRequest(string Report, string HistoryID, bool ForRendering, ParameterValue[] Values, DataSourceCredentials[] Credentials) {
			this.Report = Report;
			this.HistoryID = HistoryID;
			this.ForRendering = ForRendering;
			this.Values = Values;
			this.Credentials = Credentials;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetReportParametersResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetReportParametersResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public ReportParameter[] Parameters;
		
		public GetReportParametersResponse() {
		}
		
		public GetReportParametersResponse(ServerInfoHeader ServerInfoHeader, ReportParameter[] Parameters) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Parameters = Parameters;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetReportParameters", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetReportParametersRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public ReportParameter[] Parameters;
		
		public SetReportParametersRequest() {
		}
		
		public SetReportParametersRequest(BatchHeader BatchHeader, string Report, ReportParameter[] Parameters) {
			this.BatchHeader = BatchHeader;
			this.Report = Report;
			this.Parameters = Parameters;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetReportParametersResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetReportParametersResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		public SetReportParametersResponse() {
		}
		
		public SetReportParametersResponse(ServerInfoHeader ServerInfoHeader) {
			this.ServerInfoHeader = ServerInfoHeader;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateLinkedReport", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateLinkedReportRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string Parent;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
		public string Link;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
		public Property[] Properties;
		
		public CreateLinkedReportRequest() {
		}
		
		public CreateLinkedReportRequest(BatchHeader BatchHeader, string Report, string Parent, string Link, Property[] Properties) {
			this.BatchHeader = BatchHeader;
			this.Report = Report;
			this.Parent = Parent;
			this.Link = Link;
			this.Properties = Properties;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateLinkedReportResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class CreateLinkedReportResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		public CreateLinkedReportResponse() {
		}
		
		public CreateLinkedReportResponse(ServerInfoHeader ServerInfoHeader) {
			this.ServerInfoHeader = ServerInfoHeader;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetReportLink", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetReportLinkRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		public GetReportLinkRequest() {
		}
		
		public GetReportLinkRequest(string Report) {
			this.Report = Report;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetReportLinkResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class GetReportLinkResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Link;
		
		public GetReportLinkResponse() {
		}
		
		public GetReportLinkResponse(ServerInfoHeader ServerInfoHeader, string Link) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Link = Link;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetReportLink", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetReportLinkRequest {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public BatchHeader BatchHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
		public string Link;
		
		public SetReportLinkRequest() {
		}
		
		public SetReportLinkRequest(BatchHeader BatchHeader, string Report, string Link) {
			this.BatchHeader = BatchHeader;
			this.Report = Report;
			this.Link = Link;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetReportLinkResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class SetReportLinkResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		public SetReportLinkResponse() {
		}
		
		public SetReportLinkResponse(ServerInfoHeader ServerInfoHeader) {
			this.ServerInfoHeader = ServerInfoHeader;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="ListLinkedReports", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class ListLinkedReportsRequest {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public string Report;
		
		public ListLinkedReportsRequest() {
		}
		
		public ListLinkedReportsRequest(string Report) {
			this.Report = Report;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="ListLinkedReportsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
	public partial class ListLinkedReportsResponse {
		
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
		public ServerInfoHeader ServerInfoHeader;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
		public CatalogItem[] Reports;
		
		public ListLinkedReportsResponse() {
		}
		
		public ListLinkedReportsResponse(ServerInfoHeader ServerInfoHeader, CatalogItem[] Reports) {
			this.ServerInfoHeader = ServerInfoHeader;
			this.Reports = Reports;
		}
	}
}
