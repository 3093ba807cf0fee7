// Stand-in for Microsoft.ReportingServices.Design.Serialization (not served by any registry here):
// only RdlSerializer.SerializeComponent, which this project calls to turn its report model
// (stubs/ReportingServices/RdlModel) into a report definition (RDL) document.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.ReportingServices.Design.Serialization
{
    /// <summary>
    /// Writes an RdlModel object tree as XML. Each public property becomes an element named after it
    /// ([XmlElement] may rename it or put it in another namespace), or an attribute when marked
    /// [XmlAttribute]. A list becomes an element holding one element per item, named by
    /// [XmlArrayItem] or after the item's type ([XmlType] name). An item held by a property of an
    /// abstract type (a table cell's report item) is wrapped the same way. Plain values and types
    /// that write themselves through ToString (Unit, Expression, colours, sizes) become text. Null
    /// and empty members are left out.
    /// </summary>
    public class RdlSerializer
    {
        private const string RdlNamespace = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";

        public void SerializeComponent(XmlWriter writer, Type componentType, object component)
        {
            writer.WriteStartDocument();
            WriteValue(writer, TypeName(componentType), RdlNamespace, componentType, component, null);
            writer.WriteEndDocument();
        }

        private static void WriteValue(XmlWriter writer, string name, string ns, Type declaredType, object value, string itemName)
        {
            if (IsEmpty(value))
                return;
            Type type = value.GetType();
            if (IsText(type))
            {
                writer.WriteElementString(Prefix(ns), name, ns, Text(value));
                return;
            }
            writer.WriteStartElement(Prefix(ns), name, ns);
            if (value is IEnumerable)
            {
                foreach (object item in (IEnumerable)value)
                    if (item != null)
                        WriteValue(writer, itemName ?? TypeName(item.GetType()), RdlNamespace, item.GetType(), item, null);
            }
            else if (type != declaredType && declaredType.IsAbstract)
            {
                WriteValue(writer, TypeName(type), RdlNamespace, type, value, null);
            }
            else
            {
                WriteMembers(writer, value);
            }
            writer.WriteEndElement();
        }

        private static void WriteMembers(XmlWriter writer, object component)
        {
            PropertyInfo[] members = Members(component.GetType());
            foreach (PropertyInfo member in members)
            {
                XmlAttributeAttribute attribute = Find<XmlAttributeAttribute>(member);
                object value = member.GetValue(component, null);
                if (attribute != null && !IsEmpty(value))
                    writer.WriteAttributeString(string.IsNullOrEmpty(attribute.AttributeName) ? member.Name : attribute.AttributeName, Text(value));
            }
            foreach (PropertyInfo member in members)
            {
                if (Find<XmlAttributeAttribute>(member) != null)
                    continue;
                XmlElementAttribute element = Find<XmlElementAttribute>(member);
                XmlArrayItemAttribute arrayItem = Find<XmlArrayItemAttribute>(member);
                WriteValue(writer,
                    element != null && !string.IsNullOrEmpty(element.ElementName) ? element.ElementName : member.Name,
                    element != null && !string.IsNullOrEmpty(element.Namespace) ? element.Namespace : RdlNamespace,
                    member.PropertyType, member.GetValue(component, null), arrayItem != null ? arrayItem.ElementName : null);
            }
        }

        /// <summary>Public readable properties, those of base classes first.</summary>
        private static PropertyInfo[] Members(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && Find<XmlIgnoreAttribute>(p) == null)
                .OrderBy(p => Depth(p.DeclaringType)).ToArray();
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                depth++;
            return depth;
        }

        private static bool IsEmpty(object value)
        {
            if (value == null)
                return true;
            Type type = value.GetType();
            if (IsText(type))
                return string.IsNullOrEmpty(Text(value));
            if (value is IEnumerable)
                return ((IEnumerable)value).Cast<object>().All(IsEmpty);
            return Members(type).All(p => IsEmpty(p.GetValue(value, null)));
        }

        private static bool IsText(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid)
                || type.GetMethod("ToString", Type.EmptyTypes).DeclaringType == type;
        }

        private static string Text(object value)
        {
            if (value is bool)
                return (bool)value ? "true" : "false";
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        private static string TypeName(Type type)
        {
            XmlTypeAttribute xmlType = (XmlTypeAttribute)Attribute.GetCustomAttribute(type, typeof(XmlTypeAttribute), false);
            return xmlType != null ? xmlType.TypeName : type.Name;
        }

        private static string Prefix(string ns)
        {
            return ns == RdlNamespace ? null : "rd";
        }

        private static T Find<T>(PropertyInfo member) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(member, typeof(T));
        }
    }
}
