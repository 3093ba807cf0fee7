// The report server's SOAP data types that the proxy's messages (ReportingServiceSoapClient and its requests and
// responses) name and that the first commit lacks, serialized under the server's namespace. Only what the
// installer reads or sends is spelt out; the rest pass through as the server's items.
using System.Xml.Serialization;

namespace Dorlevel.Configuration.Install.ReportingService {
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ServerInfoHeader {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class BatchHeader {
        /// <summary>
        /// XmlSerializer serializes only public fields and properties. The field name becomes the
        /// element name inside the header, so its spelling and casing must stay as they are.
        /// </summary>
        public string BatchID;
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class SessionHeader {
        /// <summary>
        /// The element is matched case-sensitively, so SessionId must keep this exact casing to be
        /// read back from a response header.
        /// </summary>
        public string SessionId;
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ItemNamespaceHeader {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Property {
        /// <summary>
        /// Name and Value map to child elements of the same names. When an element is absent, the
        /// field stays null, not empty, so readers must allow for null.
        /// </summary>
        public string Name;
        public string Value;
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    [XmlInclude(typeof(ParameterValue))]
    public partial class ParameterValueOrFieldReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ParameterValue : ParameterValueOrFieldReference {
    }
    
    /// <summary>
    /// XmlSerializer reads and writes each member of these enums by its name, so a member name is
    /// the exact text on the wire. Renaming one breaks matching with the server. Reordering only
    /// shifts the numeric values, which the XML does not carry.
    /// </summary>
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public enum ItemTypeEnum {
        /// <summary>
        /// Unknown is the first member, so it is the default a field of this type keeps when its
        /// element is absent from a message.
        /// </summary>
        Unknown,
        Folder,
        Report,
        Resource,
        LinkedReport,
        DataSource,
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class CatalogItem {
    }
    
    /// <summary>
    /// A response value that matches no member makes deserialization throw rather than fall back to
    /// a default. Adding a member here must use the server's exact spelling.
    /// </summary>
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public enum BooleanOperatorEnum {
        And,
        Or,
    }
    
    /// <summary>
    /// Live and Snapshot go on the wire as these exact names. Adding or renaming a member follows
    /// the same rule as the enums above.
    /// </summary>
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public enum ExecutionSettingEnum {
        Live,
        Snapshot,
    }
    
    /// <summary>
    /// The type has no Flags attribute, so All is a value of its own, not a combination. OR-ing
    /// Delivery, Render or Data together gives a value XmlSerializer cannot write.
    /// </summary>
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public enum ExtensionTypeEnum {
        Delivery,
        Render,
        Data,
        All,
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    [XmlInclude(typeof(DataSourceDefinition))]
    public partial class DataSourceDefinitionOrReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class DataSourceDefinition : DataSourceDefinitionOrReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class DataSource {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class DataSourceCredentials {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    [XmlInclude(typeof(ScheduleDefinition)), XmlInclude(typeof(ScheduleReference)), XmlInclude(typeof(NoSchedule))]
    public partial class ScheduleDefinitionOrReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ScheduleDefinition : ScheduleDefinitionOrReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ScheduleReference : ScheduleDefinitionOrReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class NoSchedule : ScheduleDefinitionOrReference {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class RecurrencePattern {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    [XmlInclude(typeof(TimeExpiration)), XmlInclude(typeof(ScheduleExpiration))]
    public partial class ExpirationDefinition {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class TimeExpiration : ExpirationDefinition {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ScheduleExpiration : ExpirationDefinition {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Schedule {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Warning {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ReportParameter {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class DataSourcePrompt {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ReportHistorySnapshot {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Policy {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Role {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Task {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Job {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Event {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Extension {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ExtensionParameter {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ExtensionSettings {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class Subscription {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class ActiveState {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class SearchCondition {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class DataSetDefinition {
    }
    
    [XmlType(Namespace="http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices")]
    public partial class DataRetrievalPlan {
    }
}
