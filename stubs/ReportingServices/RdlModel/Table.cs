// Stand-in for the table part of Microsoft.ReportingServices.Design.RdlModel (not served by any
// registry here): only the members this project's report builders call, written from those callers.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    /// <summary>A table: columns, optional header and footer rows, nested groups and detail rows.</summary>
    [XmlType("Table")]
    public class TableItem : ReportItem
    {
        public TableItem(string name)
        {
            Name = name;
            TableColumns = new List<TableColumn>();
            TableGroups = new List<TableGroup>();
            Details = new TableDetails();
        }

        public List<TableColumn> TableColumns { get; private set; }
        public TableHeader Header { get; set; }
        public List<TableGroup> TableGroups { get; private set; }
        public TableDetails Details { get; set; }
        public TableHeader Footer { get; set; }
    }

    public class TableColumn
    {
        public Unit Width { get; set; }
    }

    /// <summary>A row; its cells and visibility exist from the start.</summary>
    public class TableRow
    {
        public TableRow()
        {
            TableCells = new List<TableCell>();
            Visibility = new Visibility();
        }

        public List<TableCell> TableCells { get; private set; }
        public Unit Height { get; set; }
        public Visibility Visibility { get; set; }
    }

    /// <summary>One cell holding one report item, spanning ColSpan columns (one unless set).</summary>
    public class TableCell
    {
        public TableCell()
        {
            ColSpan = 1;
        }

        [XmlElement("ReportItems")]
        public ReportItem ReportItem { get; set; }
        public int ColSpan { get; set; }
    }

    /// <summary>Header or footer rows of a table.</summary>
    public class TableHeader
    {
        public List<TableRow> TableRows { get; set; }
        public bool RepeatOnNewPage { get; set; }
    }

    /// <summary>Header or footer rows of a table group.</summary>
    public class GroupHeader : TableHeader
    {
    }

    public class TableDetails
    {
        public TableDetails()
        {
            TableRows = new List<TableRow>();
        }

        public Grouping Grouping { get; set; }
        public List<TableRow> TableRows { get; private set; }
        public Visibility Visibility { get; set; }
    }

    public class TableGroup
    {
        public Grouping Grouping { get; set; }
        public GroupHeader Header { get; set; }
        public GroupHeader Footer { get; set; }
        public bool RepeatHeaderOnNewPage { get; set; }
        public Visibility Visibility { get; set; }
    }

    /// <summary>Rows or chart points grouped by GroupExpressions; a Parent expression makes the
    /// group recursive.</summary>
    public class Grouping
    {
        public Grouping()
        {
            GroupExpressions = new List<Expression>();
        }

        [XmlAttribute]
        public string Name { get; set; }
        [XmlArrayItem("GroupExpression")]
        public List<Expression> GroupExpressions { get; private set; }
        public Expression Parent { get; set; }
        public bool PageBreakAtStart { get; set; }
        public bool PageBreakAtEnd { get; set; }
    }
}
