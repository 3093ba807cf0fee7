/*
 * Code-behind for a page that builds a form-layout XML document one entry at a time from tabbed
 * input controls. Each of the three button handlers builds a single Item or Header element from
 * its tab's controls and puts it first in a new Layout element. When tbXML is not empty it appends
 * the old Layout's children after it, swaps the new Layout into the shared xdoc field, and shows
 * the result in tbXML. cbIFTypeChange toggles which extra input rows are visible for the chosen
 * field type.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Web.Configuration;
using System.Web.Compilation;

public partial class CustomFormXMLEditor : System.Web.UI.Page
{
    /// <summary>
    /// Shared document that every handler reads and rewrites through its Layout child; each handler
    /// expects it to hold a Layout element.
    /// </summary>
    public XElement xdoc = null;

    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    /// <summary>
    /// Adds a Title entry with no bound data field; its caption comes from tbCap and is always
    /// placed TopLeft.
    /// </summary>
    protected void btnHeaderClick(object sender, EventArgs e)
    {
        XElement xfield = new XElement("Field");
        xfield.SetAttributeValue("DataField", "**NONE**");
        xfield.SetAttributeValue("Type", "Title");
        xfield.SetAttributeValue("Desc", "");

        XElement xcaption = new XElement("Caption");
        xcaption.SetAttributeValue("Text", tbCap.Text);

        XElement xroot = new XElement("Layout");
        XElement xitem = new XElement("Item");

        xcaption.SetAttributeValue("Position", "TopLeft");

        xitem.Add(xfield);
        xitem.Add(xcaption);
        xroot.Add(xitem);

        // ToArray takes the old children as a list before the old Layout is replaced; when tbXML
        // is empty they are not carried over, so Layout ends up holding only the new item.
        if (tbXML.Text != "") xroot.Add(xdoc.Element("Layout").Elements().ToArray());

        xdoc.Element("Layout").ReplaceWith(xroot);

        // Printing the whole document back into tbXML makes the text box show every entry added so
        // far, newest first.
        tbXML.Text = xdoc.ToString();

        tbCap.Text = "";
        tbTable.Text = "";
        tbPK.Text = "";
    }
    protected void btnEditorClick(object sender, EventArgs e)
    {
        XElement xfield = new XElement("Field");
        // Indexes 0 to 5 produce a bound input field; any higher index produces a Label whose Desc
        // is the caption text.
        if (cbIFType.SelectedIndex < 6)
        {
            xfield.SetAttributeValue("DataField", tbIFDataField.Text);
            xfield.SetAttributeValue("Type", cbIFType.SelectedValue);
            xfield.SetAttributeValue("Desc", "");
            
            // Expression type index 0 stores tbExp as DefValue, index 1 as DefQuery, and any other
            // index stores neither.
            if (cbIFExpType.SelectedIndex < 1) xfield.SetAttributeValue("DefValue", tbExp.Text);
            else if (cbIFExpType.SelectedIndex < 2) xfield.SetAttributeValue("DefQuery", tbExp.Text);

            xfield.SetAttributeValue("Required", chkReq.Checked ? "true" : "false");
            xfield.SetAttributeValue("TabIndex", tbIFTab.Text);
            xfield.SetAttributeValue("Hint", tbIFHint.Text);

            // For a DropDownList, Text returns the selected value, so these checks match the same
            // value written to Type above.
            if (cbIFType.Text == "ComboBox")
            {
                xfield.SetAttributeValue("Values", tbIFItemVals.Text);
            }
            else if (cbIFType.Text == "InputLookUpTextBox")
            {
                xfield.SetAttributeValue("LookUpCode", tbLUCode.Text);
                xfield.SetAttributeValue("LookUpDesc", tbLUDesc.Text);

                xfield.SetAttributeValue("LookUpClassName", tbLUClassName.Text);
            }
        }
        else
        {
            xfield.SetAttributeValue("DataField", "**NONE**");
            xfield.SetAttributeValue("Type", "Label");
            xfield.SetAttributeValue("Desc", tbIFCap.Text);
        }

        XElement xcaption = new XElement("Caption");
        xcaption.SetAttributeValue("Text", tbIFCap.Text);

        XElement xroot = new XElement("Layout");
        XElement xitem = new XElement("Item");

        xcaption.SetAttributeValue("Position", cbIFCapPos.Text);

        // Span texts are written as typed, so an empty box gives an empty attribute.
        xitem.SetAttributeValue("ColSpan", tbIFCS.Text);
        xitem.SetAttributeValue("RowSpan", tbIFRS.Text);

        xitem.Add(xfield);
        xitem.Add(xcaption);
        xroot.Add(xitem);

        if (tbXML.Text != "") xroot.Add(xdoc.Element("Layout").Elements().ToArray());

        xdoc.Element("Layout").ReplaceWith(xroot);

        tbXML.Text = xdoc.ToString();

        tbIFCap.Text = "";
        tbIFColInd.Text = "";
        tbIFRowInd.Text = "";
        tbIFRS.Text = "";
        tbIFCS.Text = "";
        tbIFDataField.Text = "";
        tbExp.Text = "";
        chkReq.Checked = false;
        cbIFExpType.SelectedIndex = 0;
        cbIFType.SelectedIndex = 0;
        tbExp.Text = "";
        tbIFHint.Text = "";
        tbIFTab.Text = "";
    }
    protected void btnGridClick(object sender, EventArgs e)
    {
        XElement xfield = new XElement("Field");
        xfield.SetAttributeValue("DataField", tbGFDataField.Text);
        xfield.SetAttributeValue("Type", cbMFType.Text);
        xfield.SetAttributeValue("Desc", "");
        xfield.SetAttributeValue("FilterCols", tbGFSortCols.Text);
        xfield.SetAttributeValue("GoDetail", tbGFGoDet.Checked ? "true" : "false");
        xfield.SetAttributeValue("DefQuery", tbMFFiltCol.Text);

        xfield.SetAttributeValue("Search", cbGFSearch.Checked ? "true" : "false");

        XElement xcaption = new XElement("Caption");
        xcaption.SetAttributeValue("Text", tbGFCap.Text);
        xcaption.SetAttributeValue("Position", "TopLeft");

        XElement xgrid = new XElement("Grid");
        // An empty position box is stored as "-1".
        xgrid.SetAttributeValue("Pos", tbGFPos.Text == "" ? "-1" : tbGFPos.Text);

        // The Grid, holding the field and caption, goes inside a Header element that carries the
        // hint, so grid entries sit one level deeper than editor items.
        XElement xheader = new XElement("Header");
        xheader.SetAttributeValue("Hint", tbMFHint.Text); ;

        xgrid.Add(xfield);
        xgrid.Add(xcaption);
        xheader.Add(xgrid);

        XElement xroot = new XElement("Layout");

        xroot.Add(xheader);
        if (tbXML.Text != "") xroot.Add(xdoc.Element("Layout").Elements().ToArray());

        xdoc.Element("Layout").ReplaceWith(xroot);

        tbXML.Text = xdoc.ToString();

        // tbGFSortCols, tbMFFiltCol, tbMFHint and cbMFType are not reset, so they carry over to
        // the next grid entry.
        tbGFCap.Text = "";
        tbGFDataField.Text = "";
        tbGFGoDet.Checked = false;
        tbGFPos.Text = "";
        cbGFSearch.Checked = false;
    }
    protected void cbIFTypeChange(object sender, EventArgs e)
    {
        // Index 5 shows only the combo values row, and index 1 shows the first two lookup rows.
        // Each also clears the inputs that belong to the rows it shows, while every other index
        // hides all these rows.
        if (cbIFType.SelectedIndex == 5)
        {
            tbIFItemVals.Text = "";
            trCombo.Visible = true;
            trLookup.Visible = false;

            trLookup2.Visible = false;
            trLookup3.Visible = false;
        }
        else if (cbIFType.SelectedIndex == 1)
        {
            tbLUCode.Text = "";
            tbLUDesc.Text = "";
            trLookup.Visible = true;
            trLookup2.Visible = true;
            trCombo.Visible = false;

            trLookup3.Visible = false;
        }
        else
        {

            trCombo.Visible = false;
            trLookup.Visible = false;

            trLookup2.Visible = false;
            trLookup3.Visible = false;
        }
    }
}
