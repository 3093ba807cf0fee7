// Stand-in for Microsoft.ReportingServices.Design.RdlModel, the report definition (RDL) object model
// of SQL Server Reporting Services (not served by any registry here): only the members this
// project's report builders (393_Dorlevel) call, written from those callers. RdlSerializer
// (Serialization/RdlSerializer.cs) writes the model as report definition XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    public enum UnitType { Point, Cm, Inch }

    /// <summary>A size such as 2.5cm. A Unit built without a type is in points; an unset Unit
    /// (default) has Value 0 and is not written.</summary>
    public struct Unit
    {
        private readonly double fValue;
        private readonly UnitType fType;
        private readonly bool fAssigned;

        public Unit(double value) : this(value, UnitType.Point) { }

        public Unit(double value, UnitType type)
        {
            fValue = value;
            fType = type;
            fAssigned = true;
        }

        public double Value { get { return fValue; } }

        /// <summary>Sum of two sizes, in the left one's unit (an unset side adds nothing).</summary>
        public static Unit operator +(Unit a, Unit b)
        {
            if (!b.fAssigned) return a;
            if (!a.fAssigned) return b;
            return new Unit(a.fValue + b.InPoints() / new Unit(1, a.fType).InPoints(), a.fType);
        }

        private double InPoints()
        {
            return fType == UnitType.Cm ? fValue * 72 / 2.54 : fType == UnitType.Inch ? fValue * 72 : fValue;
        }

        public override string ToString()
        {
            if (!fAssigned)
                return null;
            return fValue.ToString(CultureInfo.InvariantCulture) + (fType == UnitType.Cm ? "cm" : fType == UnitType.Inch ? "in" : "pt");
        }
    }

    /// <summary>An RDL value or expression text, e.g. "=Fields!x.Value".</summary>
    public class Expression
    {
        private readonly string fText;

        public Expression(string text)
        {
            fText = text;
        }

        public override string ToString()
        {
            return fText;
        }
    }

    /// <summary>A boolean written as text, "true"/"false" or an expression.</summary>
    public class TrueFalseString
    {
        private readonly string fText;

        public TrueFalseString(string text)
        {
            fText = text;
        }

        public override string ToString()
        {
            return fText;
        }
    }

    /// <summary>The root of a report definition. Body exists from the start; the page header and
    /// footer are created by the caller.</summary>
    public class Report
    {
        public Report()
        {
            Body = new Body();
            DataSources = new List<DataSource>();
            DataSets = new List<DataSet>();
        }

        public string Language { get; set; }
        public bool DrawGrid { get; set; }
        public Unit GridSpacing { get; set; }
        public bool SnapToGrid { get; set; }
        public Unit PageWidth { get; set; }
        public Unit PageHeight { get; set; }
        public Unit Width { get; set; }
        public Unit TopMargin { get; set; }
        public Unit BottomMargin { get; set; }
        public Unit LeftMargin { get; set; }
        public Unit RightMargin { get; set; }
        public List<DataSource> DataSources { get; private set; }
        public List<DataSet> DataSets { get; private set; }
        public ReportParameters ReportParameters { get; set; }
        [XmlArrayItem("CodeModule")]
        public List<string> CodeModules { get; set; }
        public string Code { get; set; }
        public PageHeader PageHeader { get; set; }
        public Body Body { get; set; }
        public PageFooter PageFooter { get; set; }
    }

    /// <summary>A part of the page that holds report items.</summary>
    public class ReportSection
    {
        public ReportSection()
        {
            ReportItems = new List<ReportItem>();
        }

        public List<ReportItem> ReportItems { get; private set; }
        public Unit Height { get; set; }
    }

    public class Body : ReportSection
    {
        public Unit ColumnSpacing { get; set; }
    }

    public class PageHeader : ReportSection
    {
        public bool PrintOnFirstPage { get; set; }
        public bool PrintOnLastPage { get; set; }
    }

    public class PageFooter : PageHeader
    {
    }

    /// <summary>Base of everything placed on the page; a new item has an empty Style.</summary>
    public abstract class ReportItem
    {
        protected ReportItem()
        {
            Style = new Style();
        }

        [XmlAttribute]
        public string Name { get; set; }
        public Unit Top { get; set; }
        public Unit Left { get; set; }
        public Unit Height { get; set; }
        public Unit Width { get; set; }
        public int ZIndex { get; set; }
        public Style Style { get; set; }
    }

    [XmlType("Textbox")]
    public class TextboxItem : ReportItem
    {
        public string Value { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public Action Action { get; set; }
    }

    public enum ImageSource { External }

    public class Image : ReportItem
    {
        public ImageSource Source { get; set; }
        public string Value { get; set; }
    }

    [XmlType("Subreport")]
    public class SubreportItem : ReportItem
    {
        public string ReportName { get; set; }
        public Parameters Parameters { get; set; }
    }

    /// <summary>A value passed to a subreport parameter.</summary>
    public class Parameter
    {
        public Parameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        [XmlAttribute]
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Parameters : List<Parameter>
    {
    }

    public class Action
    {
        public string Hyperlink { get; set; }
    }

    public class Visibility
    {
        public TrueFalseString Hidden { get; set; }
        public string ToggleItem { get; set; }
    }
}
