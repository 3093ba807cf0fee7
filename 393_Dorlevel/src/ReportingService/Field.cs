/*
 * Describes a named field serialized to XML, with DataField written before TypeName, which goes in
 * the report designer namespace.
 */
namespace Dorlevel.ReportingService {
  using System.Xml.Serialization;

  public class Field:NamedObject {

    [XmlElement(Order = 0)]
    public string DataField;

    [XmlElement(Namespace = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner", Order = 1)]
    public string TypeName;
  }
}
