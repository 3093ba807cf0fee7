namespace Dorlevel.Configuration.Install.ReportingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSourceContents", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDataSourceContentsRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        public GetDataSourceContentsRequest() {
        }
        
        public GetDataSourceContentsRequest(string DataSource) {
            this.DataSource = DataSource;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSourceContentsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDataSourceContentsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition;
        public GetDataSourceContentsResponse() {
        }
        
        public GetDataSourceContentsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Definition = Definition;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataSourceContents", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetDataSourceContentsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition;
        public SetDataSourceContentsRequest() {
        }
        
        public SetDataSourceContentsRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource, Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition) {
            this.BatchHeader = BatchHeader;
            this.DataSource = DataSource;
            this.Definition = Definition;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataSourceContentsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetDataSourceContentsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        public SetDataSourceContentsResponse() {
        }
        
        public SetDataSourceContentsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnableDataSource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EnableDataSourceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        public EnableDataSourceRequest() {
        }
        
        public EnableDataSourceRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource) {
            this.BatchHeader = BatchHeader;
            this.DataSource = DataSource;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnableDataSourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EnableDataSourceResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        public EnableDataSourceResponse() {
        }
        
        public EnableDataSourceResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DisableDataSource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DisableDataSourceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        public DisableDataSourceRequest() {
        }
        
        public DisableDataSourceRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource) {
            this.BatchHeader = BatchHeader;
            this.DataSource = DataSource;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DisableDataSourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DisableDataSourceResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        public DisableDataSourceResponse() {
        }
        
        public DisableDataSourceResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListReportsUsingDataSource", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListReportsUsingDataSourceRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string DataSource;
        public ListReportsUsingDataSourceRequest() {
        }
        
        public ListReportsUsingDataSourceRequest(string DataSource) {
            this.DataSource = DataSource;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListReportsUsingDataSourceResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListReportsUsingDataSourceResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.CatalogItem[] Reports;
        public ListReportsUsingDataSourceResponse() {
        }
        
        public ListReportsUsingDataSourceResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.CatalogItem[] Reports) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.Reports = Reports;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetReportDataSources", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetReportDataSourcesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Dorlevel.Configuration.Install.ReportingService.DataSource[] DataSources;
        public SetReportDataSourcesRequest() {
        }
        
        public SetReportDataSourcesRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.DataSource[] DataSources) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.DataSources = DataSources;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetReportDataSourcesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetReportDataSourcesResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        public SetReportDataSourcesResponse() {
        }
        
        public SetReportDataSourcesResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDataSources", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportDataSourcesRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        public GetReportDataSourcesRequest() {
        }
        
        public GetReportDataSourcesRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDataSourcesResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportDataSourcesResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.DataSource[] DataSources;
        public GetReportDataSourcesResponse() {
        }
        
        public GetReportDataSourcesResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.DataSource[] DataSources) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.DataSources = DataSources;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDataSourcePrompts", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportDataSourcePromptsRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        public GetReportDataSourcePromptsRequest() {
        }
        
        public GetReportDataSourcePromptsRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDataSourcePromptsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportDataSourcePromptsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.DataSourcePrompt[] DataSourcePrompts;
        public GetReportDataSourcePromptsResponse() {
        }
        
        public GetReportDataSourcePromptsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.DataSourcePrompt[] DataSourcePrompts) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.DataSourcePrompts = DataSourcePrompts;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateReportHistorySnapshot", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateReportHistorySnapshotRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        public CreateReportHistorySnapshotRequest() {
        }
        
        public CreateReportHistorySnapshotRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateReportHistorySnapshotResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateReportHistorySnapshotResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string HistoryID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings;
        public CreateReportHistorySnapshotResponse() {
        }
        
        public CreateReportHistorySnapshotResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, string HistoryID, Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.HistoryID = HistoryID;
            this.Warnings = Warnings;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetReportHistoryOptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetReportHistoryOptionsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool EnableManualSnapshotCreation;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public bool KeepExecutionSnapshots;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("NoSchedule", typeof(Dorlevel.Configuration.Install.ReportingService.NoSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleDefinition", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleReference", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleReference))]
        public Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item;
        public SetReportHistoryOptionsRequest() {
        }
        
        public SetReportHistoryOptionsRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, bool EnableManualSnapshotCreation, bool KeepExecutionSnapshots, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.EnableManualSnapshotCreation = EnableManualSnapshotCreation;
            this.KeepExecutionSnapshots = KeepExecutionSnapshots;
            this.Item = Item;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetReportHistoryOptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetReportHistoryOptionsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        public SetReportHistoryOptionsResponse() {
        }
        
        public SetReportHistoryOptionsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportHistoryOptions", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportHistoryOptionsRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        public GetReportHistoryOptionsRequest() {
        }
        
        public GetReportHistoryOptionsRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportHistoryOptionsResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportHistoryOptionsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public bool EnableManualSnapshotCreation;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool KeepExecutionSnapshots;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("NoSchedule", typeof(Dorlevel.Configuration.Install.ReportingService.NoSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleDefinition", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleReference", typeof(Dorlevel.Configuration.Install.ReportingService.ScheduleReference))]
        public Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item;
        public GetReportHistoryOptionsResponse() {
        }
        
        public GetReportHistoryOptionsResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, bool EnableManualSnapshotCreation, bool KeepExecutionSnapshots, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.EnableManualSnapshotCreation = EnableManualSnapshotCreation;
            this.KeepExecutionSnapshots = KeepExecutionSnapshots;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetReportHistoryLimit", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetReportHistoryLimitRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool UseSystem;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public int HistoryLimit;
        public SetReportHistoryLimitRequest() {
        }
        
        public SetReportHistoryLimitRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, bool UseSystem, int HistoryLimit) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.UseSystem = UseSystem;
            this.HistoryLimit = HistoryLimit;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetReportHistoryLimitResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetReportHistoryLimitResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        public SetReportHistoryLimitResponse() {
        }
        
        public SetReportHistoryLimitResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader) {
            this.ServerInfoHeader = ServerInfoHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportHistoryLimit", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportHistoryLimitRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        public GetReportHistoryLimitRequest() {
        }
        
        public GetReportHistoryLimitRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportHistoryLimitResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetReportHistoryLimitResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public int HistoryLimit;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public bool IsSystem;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=2)]
        public int SystemLimit;
        public GetReportHistoryLimitResponse() {
        }
        
        public GetReportHistoryLimitResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, int HistoryLimit, bool IsSystem, int SystemLimit) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.HistoryLimit = HistoryLimit;
            this.IsSystem = IsSystem;
            this.SystemLimit = SystemLimit;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListReportHistory", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListReportHistoryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        public ListReportHistoryRequest() {
        }
        
        public ListReportHistoryRequest(string Report) {
            this.Report = Report;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListReportHistoryResponse", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListReportHistoryResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public Dorlevel.Configuration.Install.ReportingService.ReportHistorySnapshot[] ReportHistory;
        public ListReportHistoryResponse() {
        }
        
        public ListReportHistoryResponse(Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ServerInfoHeader, Dorlevel.Configuration.Install.ReportingService.ReportHistorySnapshot[] ReportHistory) {
            this.ServerInfoHeader = ServerInfoHeader;
            this.ReportHistory = ReportHistory;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReportHistorySnapshot", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteReportHistorySnapshotRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
        public Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=0)]
        public string Report;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices", Order=1)]
        public string HistoryID;
        public DeleteReportHistorySnapshotRequest() {
        }
        
        public DeleteReportHistorySnapshotRequest(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, string HistoryID) {
            this.BatchHeader = BatchHeader;
            this.Report = Report;
            this.HistoryID = HistoryID;
        }
    }
}
