/*
 * Renders a tree of page-flow steps as nested HTML tables. OnInit forces CreateChildControls,
 * which builds an outer table with one cell and keeps both in fields. At pre-render, OnCollectData
 * subscribers fill a PFVData list, every caption resource in the tree is loaded in one batch, and
 * DrawData writes the items into the kept cell. Top-level items are numbered and separated by
 * divider cells, while child items are drawn recursively as nested tables inside their parent's
 * cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Dorlevel.Core;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.Misc;
using Dorlevel.Core.UI;
using Dorlevel.Data;

namespace Dorlevel.WEB.UI.Common
{
  [ToolboxData("<{0}:PageFlowViewer runat=server Width=\"300px\"></{0}:PageFlowViewer>")]
  [DefaultProperty("MainCellStyle")]
  [DefaultEvent("OnCollectData")]
  public class PageFlowViewer : CompositeControl
  {
    private Table CreateTable()
    {
      return new Table { CellSpacing = 1, CellPadding = 1 };
    }

    private Table fTable;
    private Table PrepareTable()
    {
      // Kept in a field so OnPreRender can hide the whole table when no items were collected.
      fTable = CreateTable();
      TableRow tr = new TableRow();
      // The single cell is kept in the tc field because DrawData needs it later as the drop target
      // for all rendered items.
      tc = new TableCell();
      tr.Cells.Add(tc);
      fTable.Rows.Add(tr);
      return fTable;
    }

    private void LoadCaptionResources(List<PFVData> list)
    {
      // With no items, no language bag is created at all.
      if (list.Count == 0) return;
      LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this, false);
      CollectList(list, lbe);
      if (lbe.LanguageResources.Count > 0)
      {
        lbe.LoadLanguageResource();
      }
    }

    private static void CollectList(List<PFVData> list, LanguageBagExtender lbe)
    {
      foreach (PFVData pfvData in list)
      {
        // Only captions marked to use the language service are gathered, and these are cast to
        // MultiLangCaptionResource to reach their resource.
        if (pfvData.CaptionResource.Assigned() && pfvData.CaptionResource.UseLanguageService)
        {
          lbe.LanguageResources.Add((pfvData.CaptionResource as MultiLangCaptionResource).LanguageResource);
        }
        // Recursion gathers children at every depth, so one LoadLanguageResource call covers the
        // whole tree.
        if (pfvData.Childs.Count > 0) CollectList(pfvData.Childs, lbe);
      }
    }

    private void DrawData(Control parentControl, List<PFVData> data, bool isMainCell)
    {
      Table tbl = CreateTable();

      TableRow mainCellRow = new TableRow();
      mainCellRow.HorizontalAlign = HorizontalAlign.Left;
      mainCellRow.VerticalAlign = VerticalAlign.Top;
      int seq = 0;
      foreach (PFVData pfvData in data)
      {
        TableRow detailRow = new TableRow();
        tbl.Rows.Add(detailRow);
        TableCell cell;
        cell = new TableCell();
        // Only the top level gets a counter cell, so nested items stay unnumbered.
        if (isMainCell)
        {
          cell.Style.Add(HtmlTextWriterStyle.FontSize, "88%");
          cell.ApplyStyle(fMainCellStyle);
          cell.CssClass = "PageFlowCounter";
          HtmlGenericControl h4 = new HtmlGenericControl("h4");
          // Pre-increment numbers items from 1, so three items show 1, 2 and 3.
          h4.InnerText = (++seq).ToString();
          cell.Controls.Add(h4);
        }

        HtmlGenericControl fieldSet = new HtmlGenericControl("fieldset");
        fieldSet.InnerText = pfvData.CaptionResource.Caption;
        fieldSet.Attributes.Add("class", "PageFlowDetail");
        fieldSet.Style.Add(HtmlTextWriterStyle.TextAlign, "left");
        if (!pfvData.Required)
        {
          fieldSet.Attributes.Add("class", "PageFlowDetailPart");
        }

        cell.Controls.Add(fieldSet);
        detailRow.Cells.Add(cell);

        if (pfvData.Childs.Count > 0)
        {
          // Children go into a new table inside the same cell, with isMainCell false, so they get
          // neither numbers nor dividers.
          DrawData(cell, pfvData.Childs, false);
        }

        // A divider cell follows each top-level item except the last one. With three items,
        // dividers appear after the first and second. The check compares references, so it depends
        // on items being distinct objects.
        if (isMainCell && pfvData != data.Last())
        {
          cell = new TableCell();
          cell.Text = "&nbsp;";
          cell.ApplyStyle(fDivCellStyle);
          detailRow.Cells.Add(cell);
        }
      }
      parentControl.Controls.Add(tbl);
    }

    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      List<PFVData> allData = new List<PFVData>();

      // Sample items let the designer show a preview without any event handler.
      if (this.DesignMode)
      {
        allData.Add(new PFVData("define oncollectdata", true));
        allData.Add(new PFVData("fill data", true));
        allData.Add(new PFVData("and test!"));
      }

      if (fCollectPFVData != null)
      {
        fCollectPFVData(allData);
      }

      // Captions must be loaded before DrawData reads pfvData.CaptionResource.Caption.
      LoadCaptionResources(allData);

      this.DrawData(tc, allData, true);

      // An empty list would otherwise leave a bare table in the output.
      if (allData.Count.Equals(0)) this.fTable.Visible = false;
    }

    private TableItemStyle fMainCellStyle = new TableItemStyle();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DefaultValue(null)]
    [NotifyParentProperty(true)]
    [DorlevelCategory]
    public TableItemStyle MainCellStyle
    {
      get { return this.fMainCellStyle; }
    }

    private TableItemStyle fDivCellStyle = new TableItemStyle();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DefaultValue(null)]
    [NotifyParentProperty(true)]
    [DorlevelCategory]
    public TableItemStyle DivisionCellStyle
    {
      get { return this.fDivCellStyle; }
    }

    private OnCollectPFVData fCollectPFVData = null;
    public event OnCollectPFVData OnCollectData
    {
      add { fCollectPFVData += value; }
      remove { fCollectPFVData -= value; }      
    }

    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      // Ensures tc exists before OnPreRender draws into it.
      this.EnsureChildControls();
    }
    
    private TableCell tc;

    protected override void CreateChildControls()
    {
      base.CreateChildControls();
      Table tbl = this.PrepareTable();
      if (tbl != null)
      {
        this.Controls.Add(tbl);
        this.ChildControlsCreated = true;
      }
    }

    public void Refresh()
    {
      // Clearing the flag makes EnsureChildControls run CreateChildControls again, which builds a
      // new outer table and replaces fTable and tc.
      this.ChildControlsCreated = false;
      this.EnsureChildControls();
    }
  }
}
