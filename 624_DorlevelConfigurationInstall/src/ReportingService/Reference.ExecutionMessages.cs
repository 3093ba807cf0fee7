namespace Dorlevel.Configuration.Install.ReportingService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="Render", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RenderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Format;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string HistoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string DeviceInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public Dorlevel.Configuration.Install.ReportingService.DataSourceCredentials[] Credentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=6)]
        public string ShowHideToggle;
        
        public RenderRequest() {
        }
        
        public RenderRequest(Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader, string Report, string Format, string HistoryID, string DeviceInfo, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters, Dorlevel.Configuration.Install.ReportingService.DataSourceCredentials[] Credentials, string ShowHideToggle) {
            this.SessionHeader = SessionHeader;
            this.Report = Report;
            this.Format = Format;
            this.HistoryID = HistoryID;
            this.DeviceInfo = DeviceInfo;
            this.Parameters = Parameters;
            this.Credentials = Credentials;
            this.ShowHideToggle = ShowHideToggle;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenderResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RenderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public byte[] Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Encoding;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string MimeType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public Dorlevel.Configuration.Install.ReportingService.ParameterValue[] ParametersUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public string[] StreamIds;
        
        public RenderResponse() {
        }
        
        public RenderResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader, byte[] Result, string Encoding, string MimeType, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] ParametersUsed, Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings, string[] StreamIds) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.SessionHeader = SessionHeader;
            this.Result = Result;
            this.Encoding = Encoding;
            this.MimeType = MimeType;
            this.ParametersUsed = ParametersUsed;
            this.Warnings = Warnings;
            this.StreamIds = StreamIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenderStream", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RenderStreamRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Format;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string StreamID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public string HistoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public string DeviceInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=5)]
        public Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters;
        
        public RenderStreamRequest() {
        }
        
        public RenderStreamRequest(Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader, string Report, string Format, string StreamID, string HistoryID, string DeviceInfo, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters) {
            this.SessionHeader = SessionHeader;
            this.Report = Report;
            this.Format = Format;
            this.StreamID = StreamID;
            this.HistoryID = HistoryID;
            this.DeviceInfo = DeviceInfo;
            this.Parameters = Parameters;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenderStreamResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RenderStreamResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public byte[] Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Encoding;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public string MimeType;
        
        public RenderStreamResponse() {
        }
        
        public RenderStreamResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader, byte[] Result, string Encoding, string MimeType) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.SessionHeader = SessionHeader;
            this.Result = Result;
            this.Encoding = Encoding;
            this.MimeType = MimeType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRenderResource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRenderResourceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Format;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string DeviceInfo;
        
        public GetRenderResourceRequest() {
        }
        
        public GetRenderResourceRequest(string Format, string DeviceInfo) {
            this.Format = Format;
            this.DeviceInfo = DeviceInfo;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRenderResourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRenderResourceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public byte[] Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string MimeType;
        
        public GetRenderResourceResponse() {
        }
        
        public GetRenderResourceResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, byte[] Result, string MimeType) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Result = Result;
            this.MimeType = MimeType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetExecutionOptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SetExecutionOptionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Dorlevel.Configuration.Install.ReportingService.ExecutionSettingEnum ExecutionSetting;
        
        [System.Xml.Serialization.XmlElementAttribute("NoSchedule", typeof(Dorlevel.Configuration.Install.ReportingService.NoSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleDefinition", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleReference", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleReference))]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item;
        
        public SetExecutionOptionsRequest() {
        }
        
        public SetExecutionOptionsRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.ExecutionSettingEnum ExecutionSetting, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.ExecutionSetting = ExecutionSetting;
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetExecutionOptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SetExecutionOptionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        public SetExecutionOptionsResponse() {
        }
        
        public SetExecutionOptionsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExecutionOptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetExecutionOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        public GetExecutionOptionsRequest() {
        }
        
        public GetExecutionOptionsRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExecutionOptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetExecutionOptionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.ExecutionSettingEnum ExecutionSetting;
        
        [System.Xml.Serialization.XmlElementAttribute("NoSchedule", typeof(Dorlevel.Configuration.Install.ReportingService.NoSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleDefinition", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleReference", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleReference))]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item;
        
        public GetExecutionOptionsResponse() {
        }
        
        public GetExecutionOptionsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.ExecutionSettingEnum ExecutionSetting, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.ExecutionSetting = ExecutionSetting;
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCacheOptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SetCacheOptionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool CacheReport;
        
        [System.Xml.Serialization.XmlElementAttribute("ScheduleExpiration", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleExpiration))]
        [System.Xml.Serialization.XmlElementAttribute("TimeExpiration", typeof(Dorlevel.Configuration.Install.ReportingService.TimeExpiration))]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public Dorlevel.Configuration.Install.ReportingService.ExpirationDefinition Item;
        
        public SetCacheOptionsRequest() {
        }
        
        public SetCacheOptionsRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, bool CacheReport, Dorlevel.Configuration.Install.ReportingService.ExpirationDefinition Item) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.CacheReport = CacheReport;
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCacheOptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SetCacheOptionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        public SetCacheOptionsResponse() {
        }
        
        public SetCacheOptionsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheOptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCacheOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        public GetCacheOptionsRequest() {
        }
        
        public GetCacheOptionsRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheOptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCacheOptionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public bool CacheReport;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleExpiration", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleExpiration))]
        [System.Xml.Serialization.XmlElementAttribute("TimeExpiration", typeof(Dorlevel.Configuration.Install.ReportingService.TimeExpiration))]
        public Dorlevel.Configuration.Install.ReportingService.ExpirationDefinition Item;
        
        public GetCacheOptionsResponse() {
        }
        
        public GetCacheOptionsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, bool CacheReport, Dorlevel.Configuration.Install.ReportingService.ExpirationDefinition Item) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.CacheReport = CacheReport;
            this.Item = Item;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateReportExecutionSnapshot", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateReportExecutionSnapshotRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        public UpdateReportExecutionSnapshotRequest() {
        }
        
        public UpdateReportExecutionSnapshotRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateReportExecutionSnapshotResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateReportExecutionSnapshotResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        public UpdateReportExecutionSnapshotResponse() {
        }
        
        public UpdateReportExecutionSnapshotResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCache", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FlushCacheRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        
        public FlushCacheRequest() {
        }
        
        public FlushCacheRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCacheResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FlushCacheResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        public FlushCacheResponse() {
        }
        
        public FlushCacheResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListJobs", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ListJobsRequest {
        
        public ListJobsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListJobsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ListJobsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.Job[] Jobs;
        
        public ListJobsResponse() {
        }
        
        public ListJobsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.Job[] Jobs) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Jobs = Jobs;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelJob", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CancelJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string JobID;
        
        public CancelJobRequest() {
        }
        
        public CancelJobRequest(string JobID) {
            this.JobID = JobID;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelJobResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CancelJobResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public bool CancelJobResult;
        
        public CancelJobResponse() {
        }
        
        public CancelJobResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, bool CancelJobResult) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.CancelJobResult = CancelJobResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDataSource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreateDataSourceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string Parent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public bool Overwrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        public Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=4)]
        public Dorlevel.Configuration.Install.ReportingService.Property[] Properties;
        
        public CreateDataSourceRequest() {
        }
        
        public CreateDataSourceRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource, string Parent, bool Overwrite, Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition, Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            this.BatchHeader = BatchHeader;
            this.DataSource = DataSource;
            this.Parent = Parent;
            this.Overwrite = Overwrite;
            this.Definition = Definition;
            this.Properties = Properties;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDataSourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices" +
        "", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreateDataSourceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        
        public CreateDataSourceResponse() {
        }
        
        public CreateDataSourceResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
}
