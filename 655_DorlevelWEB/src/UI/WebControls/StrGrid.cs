/*
 * A GridView that adds client-side row selection, hover colouring, sortable header cells and
 * keyboard handling through a StrGridExec JavaScript object it registers on the page. On the
 * server, each data row gets an id like RID$0, mouse and double-click handlers, and its original
 * colours as attributes. The selected rows, focused index and scroll position travel between
 * postbacks in three hidden fields named from ClientID. OnInit registers the scripts and hidden
 * fields, and OnLoad reads them back and emits the client object. OnPreRender raises RowDblClick
 * or GridCRHIT when the posted event argument starts with the matching prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.WebControls
{
  [ToolboxData("<{0}:StrGrid runat=server></{0}:StrGrid>")]
  public class StrGrid : GridView, INamingContainer
  {
    /// <summary>
    /// These attribute and key names are also copied into the client object by CreateJSObj, so the
    /// server and StrGrid.js must use the same spellings.
    /// </summary>
    private const string CONST_FOCUSEDINDEX="FocusIndex";
    private const string CONST_SPOS="SPos";
    private const string CONST_SELLIST = "SelList";
    private const string CONST_SELECTED = "Selected";
    private const string CONST_RID = "RID$";
    private const string CONST_LASTRID = "LRID";
    private const string CONST_FIRSTRID = "FRID";
    private const string PFX_DBLCLK = "dclk_";
    private const string PFX_CRHIT = "crhit_";
    private const string CONST_ORGCLR = "OrgClr";
    private const string CONST_ORGTXTCLR = "OrgTxtClr";

    private bool fDesignMode;
    private Color fMouseOverColor;
    private Color fTextOverColor;
    private Color fSelectedRowColor;
    private Color fSelectedRowTextColor;
    private Color fColumnSortColor;
    private bool fAllowMultiSelect;
    private bool fFillFullHeight;
    private bool fAllowCRHIT;
    private bool fAllowDBLClick;
    private bool fAllowQuickSearch;
    private bool fAllowDetailedSearch;
    /// <summary>
    /// Passed as the delay argument to SetCustomTimeout when the scroll position is restored after
    /// a postback.
    /// </summary>
    private int fScrResPosThreshold = 10;

    public delegate void StrGridCRHITEventHandler(object sender);
    public delegate void StrGridClickEventHandler(object sender, StrGridClickEventArgs e);
    public delegate void StrGridNavigationHandler(object sender, StrGridNavigationArgs e);
    private StrGridClickEventHandler fRowDblClick;
    private StrGridCRHITEventHandler fGridCRHIT;
    private StrGridNavigationHandler fNavigationClick;
    /// <summary>
    /// Attribute on navigation buttons that holds the numeric StrGridNavigation value read by
    /// BtnNav_Click.
    /// </summary>
    private static string ATR_NAV = "Nvg";

    public event StrGridClickEventHandler RowDblClick
    {
      add { fRowDblClick += value; }
      remove { fRowDblClick -= value; }
    }
    public event StrGridCRHITEventHandler GridCRHIT
    {
      add { fGridCRHIT += value; }
      remove { fGridCRHIT -= value; }
    }
    public event StrGridNavigationHandler NavigatationClick
    {
      add { fNavigationClick += value; }
      remove { fNavigationClick -= value; }
    }
    /// <summary>
    /// Postback'in bu kontrolden, verilen önekle başlayan bir olay argümanıyla gelip gelmediğini kontrol eder.
    /// </summary>
    private bool IsPostBackByEvent(string EventPfxtoMatch)
    {
      if (!Page.IsPostBack)
        return false; // not a postback at all
      if (Page.Request.Params.Get("__EVENTTARGET") != this.UniqueID)
        return false; // event fired, but not this control
      string vl = Page.Request.Params.Get("__EVENTARGUMENT");
      // The comparison ignores case and uses the current culture, because a null culture is
      // passed.
      return vl.StartsWith(EventPfxtoMatch, true, null);
    }
    /// <summary>
    /// Linear search over Rows for the id attribute set in GV_RowCreated; it returns null when no
    /// row matches.
    /// </summary>
    private TableRow FindRowbyID(string rowid)
    {
      TableRow ret = null;
      foreach (TableRow r in this.Rows)
        if (r.Attributes["id"] == rowid)
        {
          ret = r;
          break;
        } 
      return ret;
    }
    private void GenerateDblClick()
    {
      if (fRowDblClick == null)
        return;
      string vl = Page.Request.Params.Get("__EVENTARGUMENT");
      // An argument such as dclk_RID$3 becomes RID$3, which is the id FindRowbyID looks for; an
      // unknown id raises nothing.
      vl = vl.Replace(PFX_DBLCLK, "");
      TableRow r = FindRowbyID(vl);
      if (r != null)
      {
        StrGridClickEventArgs e = new StrGridClickEventArgs(Columns, r);
        fRowDblClick(this, e);
      }
    }
    private void GenerateCRHIT()
    {
      // GridCRHIT is raised only when AllowCRHIT is on and a handler is attached, and it carries
      // no event data.
      if (!fAllowCRHIT)
        return;
      if (fGridCRHIT == null)
        return;
      fGridCRHIT(this);
    }
    private void GenerateNavClick(object sender, StrGridNavigation _navigation)
    {
      // Navigation clicks are raised only while AllowDBLClick is true and a handler exists.
      if (!fAllowDBLClick)
        return;
      if (fNavigationClick == null)
        return;
      StrGridNavigationArgs e = new StrGridNavigationArgs(_navigation);
      fNavigationClick(sender, e);
    }
    /// <summary>
    /// Sıralanan sütunsa arkaplanı sütun renginde yapar
    /// </summary>
    private void CheckForColumnSortPainting(GridViewRow gridViewRow)
    {
      if (gridViewRow.RowType == DataControlRowType.DataRow) // Data Row 
      {
        for (int cellcount = 0; cellcount < gridViewRow.Cells.Count && cellcount < this.Columns.Count; cellcount++) // Loop 
        {
          // A cell is painted with ColumnSortColor when its column's SortExpression equals the
          // grid's current one; nothing is painted when no sort is active.
          if (!string.IsNullOrEmpty(this.SortExpression) && this.Columns[cellcount].SortExpression == this.SortExpression) // Highlight cell 
          {
            Color cl = this.fColumnSortColor;
            gridViewRow.Cells[cellcount].BackColor = cl;
          }
        }
      }
    }
    /// <summary>
    /// Sütun Başlıklarına tıklanınca order verilsin diye gerekli link ataması yapılıyor.
    /// </summary>
    private void MakeHeaderClickable(GridViewRow gridViewRow)
    {
      if (gridViewRow.RowType == DataControlRowType.Header)
      {
        // Cells is indexed by Columns position, so the header row needs a cell for every declared
        // column.
        for (int cellcount = 0; cellcount < Columns.Count; cellcount++) // Loop 
        {                         
          string _sortexpr = Columns[cellcount].SortExpression;
          TableCell colCell = gridViewRow.Cells[cellcount];
          if (!string.IsNullOrEmpty(_sortexpr))
          {
            System.Web.UI.WebControls.Image img = new System.Web.UI.WebControls.Image();
            // Unsorted columns use a plain relative image path. The currently sorted column gets
            // an up or down arrow from a web resource embedded with this control type.
            string _imgname = "NImages/sort_none.gif";
            if (_sortexpr == this.SortExpression)
              _imgname = this.SortDirection == SortDirection.Ascending ? Page.ClientScript.GetWebResourceUrl(this.GetType(), "NImages/sort_asc.gif") : Page.ClientScript.GetWebResourceUrl(this.GetType(), "NImages/sort_desc.gif");                            
            img.ImageUrl = _imgname;
            img.Style.Add(HtmlTextWriterStyle.MarginLeft, "10px");
            colCell.Wrap = false;
            colCell.Controls.Add(img);
            foreach (Control ctrl in gridViewRow.Cells[cellcount].Controls)
            {
              LinkButton lnk = ctrl as LinkButton;
              if (lnk != null && lnk.CommandName == "Sort")
              {
                // A click anywhere in the header cell calls the client object's RequestData with
                // the sort LinkButton's ClientID, and returning false cancels the browser's
                // default handling.
                colCell.Attributes.Add("onclick", JSObjName() + ".RequestData('" + lnk.ClientID + "', this, event); return false;");            
                colCell.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "hand");
                colCell.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "pointer");
                break;
              }
            }
          }
        }
      }
    }
    private bool RowSelectedInRequest(string rownum)
    {
      bool ret = false;
      // SelectedRowList is comma-separated, e.g. "0,3,5". Each item is compared exactly, so rownum
      // "3" matches while "35" would not, and an empty list matches nothing.
      string[] l = SelectedRowList.Split(',');
      foreach (string r in l)
        if (r == rownum)
        {
          ret = true;
          break;
        }
          
      return ret;
    }
    private void BtnNav_Click(object sender, EventArgs e)
    {
      // The cast expects the sender to be a Button. A button without the Nvg attribute is not a
      // navigation button and is skipped.
      Button b = (Button)sender;
      if (b.Attributes[ATR_NAV] == null)
        return; //internal irgnored
      // The attribute holds the enum's number as text, converted through Int16 before the cast.
      GenerateNavClick(b, (StrGridNavigation)Convert.ToInt16(b.Attributes[ATR_NAV]));      
    }
    private void GV_RowCreated(object sender, GridViewRowEventArgs e)
    {
      GridViewRow row = e.Row;
      Color _backclr = Color.Empty, _forecolr = Color.Empty;
      // Even row indexes take RowStyle colours and odd ones take AlternatingRowStyle, falling back
      // to white background and black text when unset. These colours are stored on the row as its
      // originals.
      if ((row.RowIndex % 2) == 0)
      {
        _backclr = this.RowStyle.BackColor == Color.Empty ? Color.White : this.RowStyle.BackColor;
        _forecolr = this.RowStyle.ForeColor == Color.Empty ? Color.Black : this.RowStyle.ForeColor;
      }
      else
      {
        _backclr = this.AlternatingRowStyle.BackColor == Color.Empty ? Color.White : this.AlternatingRowStyle.BackColor;
        _forecolr = this.AlternatingRowStyle.ForeColor == Color.Empty ? Color.Black : this.AlternatingRowStyle.ForeColor;
      }
      if (row.RowType == DataControlRowType.Header)
      {
        MakeHeaderClickable(e.Row);
      }
      else if (row.RowType == DataControlRowType.DataRow)
      {
        // The id is RID$ plus the current Rows.Count. The first data row records its id under FRID
        // on the grid, and each later row overwrites LRID, so after binding LRID holds the last
        // row's id.
        string _rowid = CONST_RID + Rows.Count;
        if (Rows.Count==0)
          this.Attributes.Add(CONST_FIRSTRID, _rowid);
        else
          this.Attributes.Add(CONST_LASTRID, _rowid);
        row.Attributes.Add("onmouseover", JSObjName() + ".MouseEnter(this);");
        row.Attributes.Add("onmouseout", JSObjName() + ".MouseLeave(this);");
        // Every handler string goes through the page-global object from JSObjName, so
        // CreateJSObj's startup script must define it before any of these events fire.
        row.Attributes.Add("onmousedown", string.Format(JSObjName() + ".MouseDown('" + _rowid + "',event)"));
        row.Attributes.Add(CONST_ORGCLR, ColorTranslator.ToHtml(_backclr));
        row.Attributes.Add(CONST_ORGTXTCLR, ColorTranslator.ToHtml(_forecolr));
        row.Attributes.Add("id", _rowid);
        // The prefix is stripped back to the bare number to match the posted selection. A match
        // flags the row as Selected, makes it the focused index and paints it in the selection
        // colours.
        if (RowSelectedInRequest(_rowid.Replace(CONST_RID, "")))
        {
          row.Attributes.Add(CONST_SELECTED, "true");
          this.Attributes.Add(CONST_FOCUSEDINDEX, _rowid);
          row.BackColor = this.fSelectedRowColor;
          row.ForeColor = this.fSelectedRowTextColor;
        }
        row.Attributes.Add("ondblclick", JSObjName() + ".RowDblClicked(this);");   
      }
      // The header is moved into a thead section. The relative offset and z-index set its stacking
      // position. The TableSection check keeps this from being repeated for every row created.
      if (HeaderRow != null && HeaderRow.TableSection != TableRowSection.TableHeader)
      {
        HeaderRow.TableSection = TableRowSection.TableHeader;
        HeaderRow.ID = "TH";
        HeaderRow.Style.Add("position", "relative");
        HeaderRow.Style.Add("top", "-1px");
        HeaderRow.Style.Add("z-index", "1001");        
      }
      // The footer is likewise moved into a tfoot section, once.
      if (FooterRow != null && FooterRow.TableSection != TableRowSection.TableFooter)
      {
        FooterRow.TableSection = TableRowSection.TableFooter;
      }
    }
    /// <summary>
    /// Name of the page-global JavaScript variable for this grid; for example, ClientID Grid1 gives
    /// Grid1Obj.
    /// </summary>
    private string JSObjName()
    {
      return this.ClientID + "Obj";
    }
    private void CreateJSObj()
    {
      // A single script creates StrGridExec with the three behaviour flags and the ClientID, then
      // copies the colours and every shared attribute name onto it. Booleans are lowercased so
      // they become valid JavaScript literals.
      string vl = "var " + JSObjName() + " = new StrGridExec(" + this.AllowCRHIT.ToString().ToLower() + "," + this.AllowMultiSelect.ToString().ToLower() + "," + this.AllowDBLClick.ToString().ToLower() + ",'" + this.ClientID + "');"
      + JSObjName() + ".SELROWCLR='" + ColorTranslator.ToHtml(this.fSelectedRowColor) + "';"
      + JSObjName() + ".SELROWTXTCLR='" + ColorTranslator.ToHtml(this.fSelectedRowTextColor) + "';"
      + JSObjName() + ".MOUSEOVRCLR='" + ColorTranslator.ToHtml(this.fMouseOverColor) + "';"
      + JSObjName() + ".TXTOVRCLR='" + ColorTranslator.ToHtml(this.fTextOverColor) + "';"
      + JSObjName() + ".CONST_FOCUSEDINDEX='" + CONST_FOCUSEDINDEX + "';"
      + JSObjName() + ".CONST_SPOS='" + CONST_SPOS + "';"
      + JSObjName() + ".CONST_SELLIST='" + CONST_SELLIST + "';"
      + JSObjName() + ".CONST_SELECTED='" + CONST_SELECTED + "';"
      + JSObjName() + ".CONST_RID='" + CONST_RID + "';"
      + JSObjName() + ".CONST_LASTRID='" + CONST_LASTRID + "';"
      + JSObjName() + ".CONST_FIRSTRID='" + CONST_FIRSTRID + "';"
      + JSObjName() + ".CONST_PFX_DBLCLK='" + PFX_DBLCLK + "';"
      + JSObjName() + ".CONST_PFX_CRHIT='" + PFX_CRHIT + "';"
      + JSObjName() + ".CONST_ORGCLR='" + CONST_ORGCLR + "';"
      + JSObjName() + ".CONST_ORGTXTCLR='" + CONST_ORGTXTCLR + "';";
      // The key includes JSObjName, so each grid on a page registers its own object once.
      Page.ClientScript.RegisterStartupScript(this.GetType(), JSObjName() + "JS", vl, true);      
    }
    private void GV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
      CheckForColumnSortPainting(e.Row);   
    }
    private string SelIndexID
    {
      get { return this.ClientID + "_FocusIndex"; }
    }   
    /// <summary>
    /// Returns the posted focused index from the hidden field. It is empty in design mode, without
    /// a request, or when nothing was posted.
    /// </summary>
    private string SelIndex
    {
      get
      {
          if (fDesignMode) return "";
          if (this.Page != null && this.Page.Request != null && this.Page.Request[SelIndexID] != null)
              return this.Page.Request[SelIndexID];
          return "";
      }
    }
    private string SPosID
    {
      get { return this.ClientID + "_SPos"; }
    }

    /// <summary>
    /// Returns the posted scroll position from its hidden field, with the same empty-string
    /// fallbacks as SelIndex.
    /// </summary>
    private string SPos
    {
      get
      {
          if (fDesignMode) return "";
          if (this.Page != null && this.Page.Request != null && this.Page.Request[SPosID] != null)
              return this.Page.Request[SPosID];
          return "";
      }
    }
    #region Mandatory Code ------------------------------------------------------------------------
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.Page.ClientScript.RegisterClientScriptInclude(this.GetType(), "StrGridJS", "NScripts/StrGrid/StrGrid.js");
      this.Page.ClientScript.RegisterClientScriptInclude(this.GetType(), "KeyProcJS", "NScripts/Common/KeyProcess.js");
      this.Page.ClientScript.RegisterClientScriptInclude(this.GetType(), "WebCtrlJS", "NScripts/Common/WebControl.js");
      // The hidden fields are written back with the values just posted, so selection, focus and
      // scroll position survive each round trip.
      this.Page.ClientScript.RegisterHiddenField(SelRowListID, this.SelectedRowList);      
      this.Page.ClientScript.RegisterHiddenField(SelIndexID, SelIndex);  
      this.Page.ClientScript.RegisterHiddenField(SPosID, SPos);
    }
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      string _tmp = this.SelIndex;
      // An empty focused index sets SelectedIndex to -1. Any other value must parse as an integer,
      // or Convert.ToInt32 throws.
      if (_tmp == "")
        this.SelectedIndex = -1;
      else
        this.SelectedIndex = Convert.ToInt32(_tmp);
      this.Attributes.Add(CONST_FOCUSEDINDEX, _tmp);
      this.Attributes.Add(CONST_SELLIST, SelectedRowList);
      this.Attributes.Add("onkeydown", JSObjName() + ".KeyDown(event);");
      // This needs a Parent. When the parent is a WebControl, its scroll and resize events are
      // also wired to the client object.
      this.Attributes.Add("ownerid", this.Parent.ClientID);
      if (this.Parent is WebControl)
      {
        WebControl pnl = (WebControl)this.Parent;
        pnl.Attributes.Add("onScroll", JSObjName() + ".UpdateScrollPosY();");
        pnl.Attributes.Add("onResize", JSObjName() + ".AdjustWidth();");  
      }
      this.Attributes.Add("oncontextmenu","return false;");
      this.Attributes.Add("onselectstart","return false;");
      // Unless FillFullHeight is set, the grid's Height is forced to 5 pixels.
      if (!fFillFullHeight)
        Height = Unit.Pixel(5);
      CreateJSObj();
      // On a postback, restoring the scroll position is delayed through SetCustomTimeout by
      // ScrResPosThreshold.
      if (this.Page.IsPostBack)
      {
        string _script = "javascript:" + JSObjName() + ".RestoreScrollPosY();";
        Page.ClientScript.RegisterStartupScript(this.GetType(), "ScrollScr", "SetCustomTimeout(\"" + _script + "\"," + this.fScrResPosThreshold + ");", true);
      }
      Page.ClientScript.RegisterStartupScript(this.GetType(), "AdjustWStart", JSObjName() + ".AdjustWidth('" + this.ClientID + "');", true);
    }
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      // This call makes the page emit its postback script, so client code can post back with this
      // grid's UniqueID as the event target.
      Page.ClientScript.GetPostBackEventReference(this, "");
      //externaldan generate edilmiş double click
      if (IsPostBackByEvent(PFX_DBLCLK))
      {
        this.GenerateDblClick();
        return;
      }
      //client hit check
      if (IsPostBackByEvent(PFX_CRHIT))
      {
        this.GenerateCRHIT();
        return;
      }      
    } 
    #endregion
    #region Properties +++++++++++++++++++++++++++++++++
    public Color MouseOverColor
    {
      get { return fMouseOverColor; }
      set { fMouseOverColor = value; }
    }
    public Color TextOverColor
    {
      get { return fTextOverColor; }
      set { fTextOverColor = value; }
    }
    public Color SelectedRowColor
    {
      get { return this.fSelectedRowColor; }
      set { this.fSelectedRowColor = value; }
    }
    public Color SelectedTextColor
    {
      get { return this.fSelectedRowTextColor; }
      set { this.fSelectedRowTextColor = value; }
    }
    public Color ColumnSortColor
    {
      get { return this.fColumnSortColor; }
      set { this.fColumnSortColor = value; }
    }
    public bool AllowMultiSelect
    {
      get { return this.fAllowMultiSelect; }
      set { this.fAllowMultiSelect = value; }
    }
    public bool FillFullHeight
    {
      get { return this.fFillFullHeight; }
      set { this.fFillFullHeight = value; }
    }

    public bool AllowCRHIT
    {
      get { return this.fAllowCRHIT; }
      set { this.fAllowCRHIT = value; }
    }
    public bool AllowDBLClick
    {
      get { return this.fAllowDBLClick; }
      set { this.fAllowDBLClick = value; }
    }
    public bool AllowQuickSearch
    {
      get { return this.fAllowQuickSearch; }
      set { this.fAllowQuickSearch = value; }
    }
    public bool AllowDetailedSearch
    {
      get { return this.fAllowDetailedSearch; }
      set { this.fAllowDetailedSearch = value; }
    }
    public string SelRowListID
    {
      get { return this.ClientID + "_SelList"; }
    }     
    /// <summary>
    /// multiselect true ise seçili kayıtların strin olarak listesini verir
    /// </summary>
    public string SelectedRowList
    {
      get
      {
          if (fDesignMode) return "";
          if (this.Page != null && this.Page.Request != null && this.Page.Request[SelRowListID] != null)
              return this.Page.Request[SelRowListID];
          return "";
      }
    }
    public int ScrResPosThreshold
    {
      get { return fScrResPosThreshold; }
      set { fScrResPosThreshold = value; }
    }

    #endregion
    #region Methods ###################################
    public List<string> RowValues(int index)
    {
      // Returns null for an out-of-range index. Otherwise it returns each cell's Text, which is
      // empty for cells whose content lives in child controls.
      if (index < 0 || index > this.Rows.Count - 1) return null;
      List<string> ret = new List<string>();
      foreach (TableCell tc in this.Rows[index].Cells)
        ret.Add(tc.Text);
      return ret;
    }
    public List<string> ColValues(int index)
    {
      if (index < 0 || index > Math.Max(this.Columns.Count, this.Rows.Count > 0 ? this.Rows[0].Cells.Count : 0) - 1) return null;
      List<string> ret = new List<string>();
      foreach (GridViewRow gr in this.Rows)
        ret.Add(gr.Cells[index].Text);
      return ret;
    }
    #endregion
   
    public StrGrid()
    {
      // No HttpContext means the control is being built outside a request, such as in the
      // designer; the request-reading properties then return empty strings.
      this.fDesignMode = HttpContext.Current == null;
      this.fMouseOverColor = Color.Red;
      this.fTextOverColor = Color.White;
      this.fSelectedRowColor = NetColors.HexToColor("#FFCC66");
      this.fSelectedRowTextColor = NetColors.HexToColor("#663399");
      this.fColumnSortColor = NetColors.HexToColor("#d7e3f1");
      this.fAllowMultiSelect = false;
      this.fFillFullHeight = false;
      this.fAllowCRHIT = false;
      this.fAllowDBLClick = false;
      this.fAllowQuickSearch = false;
      this.fAllowDetailedSearch = false;

      this.AutoGenerateColumns = true;
      this.UseAccessibleHeader = false;
      this.ShowHeader = true;
      this.AllowSorting = false;
      // The row events are hooked here so every row gets its id, handlers and sort painting
      // without the page wiring them.
      this.RowDataBound += new GridViewRowEventHandler(this.GV_RowDataBound);
      this.RowCreated += new GridViewRowEventHandler(this.GV_RowCreated);
      this.HeaderStyle.BackColor = Color.Red;
      this.HeaderStyle.Font.Bold = false;
      this.HeaderStyle.ForeColor = Color.White;
      // The empty-data text is set only at run time.
      if (!fDesignMode)
        this.EmptyDataText = "Herhangi bir kayıt bulunamadı";
      this.SelectedRowStyle.BackColor = NetColors.HexToColor("#FFCC66");
      this.SelectedRowStyle.Font.Bold = false;
      this.SelectedRowStyle.ForeColor = NetColors.HexToColor("#663399");
      this.RowStyle.BackColor = Color.White;
      this.RowStyle.ForeColor = NetColors.HexToColor("#5E5E5E");
      this.AlternatingRowStyle.BackColor = ColorTranslator.FromHtml("#eeeeee");
      this.AlternatingRowStyle.ForeColor = ColorTranslator.FromHtml("#5E5E5E");
    }
  }
}
