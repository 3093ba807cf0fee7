// Stand-in for the data part of Microsoft.ReportingServices.Design.RdlModel: data sources, data sets
// and report parameters (not served by any registry here): only the members this project's report
// builders call, written from those callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    public class DataSource
    {
        public DataSource()
        {
            ConnectionProperties = new ConnectionProperties();
        }

        [XmlAttribute]
        public string Name { get; set; }
        public ConnectionProperties ConnectionProperties { get; private set; }
        public Guid DataSourceID { get; set; }
    }

    /// <summary>DataProvider names the data processing extension that receives ConnectString.</summary>
    public class ConnectionProperties
    {
        public string DataProvider { get; set; }
        public string ConnectString { get; set; }
    }

    public class DataSet
    {
        [XmlAttribute]
        public string Name { get; set; }
        public string DataSourceName { get; set; }
        public Expression CommandText { get; set; }
        public QueryParameters QueryParameters { get; set; }
        public FieldCollection Fields { get; set; }
    }

    public class Field
    {
        [XmlAttribute]
        public string Name { get; set; }
        public string DataField { get; set; }
        [XmlElement(Namespace = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner")]
        public string TypeName { get; set; }
    }

    public class FieldCollection : List<Field>
    {
    }

    public class QueryParameter
    {
        [XmlAttribute]
        public string Name { get; set; }
        public Expression Value { get; set; }
    }

    public class QueryParameters : List<QueryParameter>
    {
    }

    public class ReportParameter
    {
        public enum UsedInQueryEnum { False, True }

        [XmlAttribute]
        public string Name { get; set; }
        public ReportParameters.DataType DataType { get; set; }
        public bool Nullable { get; set; }
        public bool AllowBlank { get; set; }
        public string Prompt { get; set; }
        public UsedInQueryEnum UsedInQuery { get; set; }
    }

    /// <summary>The report's parameter list; it holds ReportParameter items.</summary>
    public class ReportParameters : ArrayList
    {
        public enum DataType { Boolean, DateTime, Integer, Float, String }

        public new ReportParameter this[int index]
        {
            get { return (ReportParameter)base[index]; }
            set { base[index] = value; }
        }
    }
}
