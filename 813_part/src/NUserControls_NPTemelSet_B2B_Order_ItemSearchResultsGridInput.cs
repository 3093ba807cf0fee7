/*
 * Shows item search results in a paged GridView and adds items from it to an order, either one
 * item through a row's image button or every checked row through the bulk button. The search
 * filter, sort, result count and a flag marking that a search has run are kept in ViewState.
 * DoSearchControl stores them and binds the grid. On later postbacks, DoFormLoad recreates the
 * RCDataSource and DoActivationDataBind rebinds the grid. Each add first fills fItemQuantity and
 * then calls AddItem, which inserts a new data source row whose column values come from
 * fItemQuantity. The toolbar can also export the unpaged results as XLS, Word or PDF.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.UI;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Database;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Catalog;
using Infragistics.WebUI.UltraWebToolbar;
using System.Text;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using OnAfterDataBoundEvent = Dorlevel.WEB.WebForms.Core.B2B.Common.OnAfterDataBoundEvent;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;


/// <summary>
/// NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGridInput Web UI User Control Class
/// 
/// User control for ItemSearchResultsGridInput
/// 
/// </summary>
[BWFProgram(1)]
[BWFModule(44)]
[System.ComponentModel.DefaultEvent("OnAfterAddItemEvent")]
public class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGridInput : RCBusinessUserControl, IItemSearchResultsGrid, IControlParam<DataParam>, ISearchResults, IB2BAddItem, IB2BAddBulkItem {

	#region ASP controls declarations
	protected ClientWindowOpener ClientWindowOpener1;
	protected RCToolbar tlbExportBar;
	protected System.Web.UI.HtmlControls.HtmlTableCell tdExport;
	protected GridView isrGrid;
	protected Button btnAddBulk;
	protected UpdatePanel upGrid;
	#endregion
	
	#region Class Members

	/// <summary>
	/// Set only by DoSearchControl. Until a search has run this is false, so no data source is
	/// created on load and the grid is not rebound on activation.
	/// </summary>
	private bool SearchFired
	{
		get
		{
			return RCWEBCoreLib.GetValue<bool>(ViewState, "SearchFired"); 
		}
	}
    /// <summary>
    /// Default of 10 rows. DoFormLoad copies it to isrGrid.PageSize, and getCurrentPageRows uses it
    /// to slice the current page, so the two stay equal.
    /// </summary>
    private int fGridPageSize = 10;
    private bool fEnableExport = false;
    /// <summary>
    /// True during btn_Clicked, so AddItem skips the per-item before and after events and only
    /// OnAfterAddBulkItem fires once.
    /// </summary>
    private bool isBulkAdd = false;
    #region ItemInput Class

    /// <summary>
    /// Holds the values for one add: the item code, the quantity and the gift quantity typed in a
    /// grid row.
    /// </summary>
    public class ItemInput
	{
	    private int itemIndex;
        private string itemCode;
		private double quantity;
        private double giftDisc;

        
        public int ItemIndex
	    {
	        get { return itemIndex; }
	        set { itemIndex = value; }
	    }

	    /// <summary>
        /// Stok Kodu
        /// </summary>
        public string ItemCode
	    {
	        get { return itemCode; }
	        set { itemCode = value; }
	    }

        /// <summary>
        /// Miktar
        /// </summary>
	    public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// Mal Fazlası
        /// </summary>
        public double GiftDisc
        {
            get { return giftDisc; }
            set { giftDisc = value; }
        }
	}

    #endregion

    /// <summary>
    /// Column definitions for the grid. When none are assigned, PrepareDefaultParamList fills code,
    /// name and balance columns.
    /// </summary>
    private List<DataParam> fParams;
    private AddItemByQuantityParam fAddItemQParams;
    private RCDataSource itemsDataSource;

	/// <summary>
	/// Backing fields for the events declared with explicit add/remove, so the control can test
	/// them for null and invoke them directly.
	/// </summary>
	private OnAfterAddItemEvent fOnAfterAddItemEvent;
	private OnBeforeAddItemEvent fOnBeforeAddItemEvent;
    private OnAfterDataBoundEvent fOnAfterDataBound;
    private OnAfterAddBulkItemEvent fOnAfterAddBulkItem;
    
    
	/// <summary>
	/// Filled by the click handlers just before AddItem. itemsDataSource_OnGetPostDataTable reads
	/// it to supply the new row's values.
	/// </summary>
	public ItemInput fItemQuantity;

    #endregion

    #region RCDataSource Methods

    /// <summary>
    /// Creates the data source that receives added items and adds it to Controls. It is prepared
    /// from the page's IB2BContainer, its handlers are attached before the first Navigate, and it
    /// is positioned on the current record.
    /// </summary>
    public void prepareItemDataSource()
    {


        itemsDataSource = new RCDataSource();

        this.Controls.Add(itemsDataSource);

        B2BWebHelper.PrepareDS(itemsDataSource, this.Page as IB2BContainer);

        itemsDataSource.OnGetPostDataTable += new OnGetPostDataTable(itemsDataSource_OnGetPostDataTable);
        itemsDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(itemsDataSource_OnCollectActiveMembers);
        itemsDataSource.OnBeforeInvoke += new OnBeforeInvoke(itemsDataSource_OnBeforeInvoke);
        
        itemsDataSource.Navigate(DBNavigation.Current);

    }
    
    /// <summary>
    /// Supplies quantity, item code and the current time for the new row from fItemQuantity. The
    /// gift column is sent only when gift discount is visible, and nothing is added when
    /// fItemQuantity is null.
    /// </summary>
    private void itemsDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {

        if (RCCoreLib.Assigned(fItemQuantity))
        {
            AdditionalColumnsAndValues["STHAR_GCMIK"] = fItemQuantity.Quantity;
            if (VisibleGiftDiscount)
                AdditionalColumnsAndValues["STHAR_MALFISK"] = fItemQuantity.GiftDisc;
            AdditionalColumnsAndValues["STOK_KODU"] = fItemQuantity.ItemCode;
            AdditionalColumnsAndValues["STHAR_TARIH"] = DateTime.Now;
        }
    }
    /// <summary>
    /// Registers the items DB object name as the active member. OnBeforeInvoke passes the same name
    /// as MemberName, so both refer to one object.
    /// </summary>
    private void itemsDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add(B2BWebHelper.GetItemsDBObjectName(this));
    }
    private void itemsDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", B2BWebHelper.GetItemsDBObjectName(this));
    }

    #endregion
    /// <summary>
    /// Hands every row of the table, not just the current page, to OnModifyCurrentPageDataRows.
    /// </summary>
    private void ucAddItem_OnModifyDataTable(DataTable dt)
    {
        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows.Invoke(dt.Select());
    }
	/// <summary>
	/// Fetches all matching items through the BLL with the stored filter and sort, and lets
	/// subscribers change the whole table and then the current page's rows. The bulk button and
	/// pager are shown only when rows exist, and the row count is saved for SearchResultsCount.
	/// </summary>
	protected void DataBindToGrid()
	{
		DataTable dt = InvokeBll(Catalogs.DM.Core.B2B.B2B_INV_MASTER, "GetItemsByFilter", new Object[] { SearchSqlFilter, SearchSqlSort }) as DataTable;    
		if (RCCoreLib.Assigned(OnModifyDataTable)) 
			OnModifyDataTable(dt);
        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows(getCurrentPageRows(dt));
		btnAddBulk.Visible = isrGrid.PagerSettings.Visible = RCCoreLib.Assigned(dt) && dt.Rows.Count > 0;
		isrGrid.DataSource = dt;
		isrGrid.DataBind();
		SearchResultsCount = dt.Rows.Count;
		if (RCCoreLib.Assigned(fOnAfterDataBound))
			fOnAfterDataBound(isrGrid.Rows);
	}

    /// <summary>
    /// Returns rows from GridPageSize*(page-1) up to GridPageSize*page, using the one-based
    /// GridCurrentPageIndex. For example, a page size of 10 with PageIndex 2 gives page 3, which is
    /// rows 20 to 29. Returns null for a null or empty table.
    /// </summary>
    protected DataRow[] getCurrentPageRows(DataTable fullDT)
    {
        if (RCCoreLib.NotAssigned(fullDT) || fullDT.Rows.Count == 0)
            return null;
        
        List<DataRow> retVal = new List<DataRow>();
        for (int i = 0; i < fullDT.Rows.Count; i++)
        {
            if (i >= GridPageSize * (GridCurrentPageIndex - 1) && i < GridPageSize * GridCurrentPageIndex)
                retVal.Add(fullDT.Rows[i]);
        }
        return retVal.ToArray();
    }

	/// <summary>
	/// Runs on every request from OnInit, so the dynamic param columns exist before view state and
	/// postback data are applied. One template column is added per param, in list order.
	/// </summary>
	protected void PrepareGridColumns()
	{
		if (RCCoreLib.NotAssigned(fParams))
			PrepareDefaultParamList();

		foreach (DataParam prm in fParams)
		{
			isrGrid.Columns.Add(CreateB2BTemplateField(prm));
		}
	}

	protected void PrepareDefaultParamList()
	{
		fParams = new List<DataParam>();
        
		fParams.Add(new DataParam()
		{
			Caption = "Stok Kodu",
			DataField = "STOK_KODU"
		});

		fParams.Add(new DataParam()
		{
			Caption = "Stok Adı",
			DataField = "STOK_ADI"
		});

		fParams.Add(new DataParam()
		{
			Caption = "Bakiye",
			DataField = "BAKIYE"
		});
	}

	/// <summary>
	/// Builds a template column that renders the param through B2BGridViewTemplate. The header is
	/// left-aligned unless the param supplies a non-empty caption style.
	/// </summary>
	protected TemplateField CreateB2BTemplateField(DataParam prm)
	{
		TemplateField tf = new TemplateField();
		tf.ItemTemplate = new B2BGridViewTemplate(ListItemType.Item, prm);
		tf.HeaderText = prm.Caption;
		if (RCCoreLib.Assigned(prm.ValueStyle))
			tf.ItemStyle.CopyFrom(prm.ValueStyle);
		if (!prm.CaptionStyle.IsEmpty)
			tf.HeaderStyle.CopyFrom(prm.CaptionStyle);
		else
			tf.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
		return tf;
	}

	protected BoundField CreateBoundField(DataParam prm)
	{
		BoundField bf = new BoundField();
		bf.DataField = prm.DataField;
		bf.HeaderText = prm.Caption;
		return bf;
	}

	/// <summary>
	/// The columns must be created here, before DoFormCreate indexes them and before paging or
	/// export read them.
	/// </summary>
	protected override void OnInit(EventArgs e)
	{
		base.OnInit(e);

		PrepareGridColumns();
	}

	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);
		tdExport.Visible = EnableExport;
		
        
        // Visibility of the grid's third column is tied to VisibleGiftDiscount. The bulk button
        // stays hidden until DataBindToGrid finds rows.
        isrGrid.Columns[2].Visible = VisibleGiftDiscount;
        btnAddBulk.Visible = false;
	}

	/// <summary>
	/// Hooks row binding, sets the product detail page as the window opener's target, and applies
	/// the page size. When a search has already run, it recreates the data source that AddItem
	/// inserts into.
	/// </summary>
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);

		isrGrid.RowDataBound += new GridViewRowEventHandler(isrGrid_RowDataBound);

		ClientWindowOpener1.OnCollectParameters += new CollectParametersEventType(ClientWindowOpener1_OnCollectParameters);
        ClientWindowOpener1.PageURL = B2BWebHelper.GetB2BContainer(this).ProductDetailPagePath;

        isrGrid.PageSize = GridPageSize;

		if (SearchFired)
		{
            
            prepareItemDataSource();
		}
	}

	private void ucAddItem_OnAfterAddItemEvent(ItemEventArgs melsarel)
	{
		if (RCCoreLib.Assigned(fOnAfterAddItemEvent))
			fOnAfterAddItemEvent(melsarel);
	}

	/// <summary>
	/// Returns false when nothing is subscribed. AddItem instead treats a missing before-handler as
	/// permission to insert.
	/// </summary>
	private bool ucAddItem_OnBeforeAddItemEvent(ItemEventArgs melsarel)
	{
		bool retVal = false;
		if (RCCoreLib.Assigned(fOnBeforeAddItemEvent))
			retVal = fOnBeforeAddItemEvent(melsarel);
		return retVal;
	}

    /// <summary>
    /// The button's CommandName carries the item code. The row whose hidden field holds the same
    /// code supplies the typed quantity and gift values.
    /// </summary>
    protected void imgBtnAdd_Click(object sender, ImageClickEventArgs e) {
        if (((ImageButton)sender).CommandArgument.ToString().ToUpper() == "ADDITEM")
        {
            fItemQuantity = new ItemInput();
            fItemQuantity.ItemCode = ((ImageButton)sender).CommandName;
            fItemQuantity.Quantity = 1;
            foreach (GridViewRow row in isrGrid.Rows)
            {
                HiddenField hdn = (HiddenField)row.FindControl("hdn");
                CheckBox chkRow = (CheckBox)row.FindControl("chkItem");
                if (hdn.Value == fItemQuantity.ItemCode)
                {
                    Dorlevel.WEB.UI.Editors.RCNumericEdit txtBox = (Dorlevel.WEB.UI.Editors.RCNumericEdit)row.FindControl("txtQuantity");
                    Dorlevel.WEB.UI.Editors.RCNumericEdit txtGift = (Dorlevel.WEB.UI.Editors.RCNumericEdit)row.FindControl("txtGiftDisc");

                    // When a gift quantity is given, an empty quantity means 0, so a gift-only
                    // line is possible. Otherwise an empty quantity defaults to 1. For example,
                    // gift 2 with a blank quantity gives quantity 0 and gift 2.
                    if (VisibleGiftDiscount && !double.IsNaN(txtGift.ValueDouble))
                        fItemQuantity.GiftDisc = txtGift.ValueDouble;
                    if (VisibleGiftDiscount && fItemQuantity.GiftDisc > 0)
                        fItemQuantity.Quantity = !double.IsNaN(txtBox.ValueDouble) ? txtBox.ValueDouble : 0;
                    else
                        fItemQuantity.Quantity = !double.IsNaN(txtBox.ValueDouble) ? txtBox.ValueDouble : 1;


                    // Clears the row's inputs and checkbox so the same values are not added again
                    // by a later bulk add.
                    txtBox.Text = "";
                    txtGift.Text = "";
                    chkRow.Checked = false;
                    break;
                }
            }
            // A single add, so AddItem raises the before and after events for this item.
            isBulkAdd = false;
            AddItem(((ImageButton)sender).CommandName);          
            List<ItemInput> itList = new List<ItemInput>();
            itList.Add(fItemQuantity);                
        }
    
    }

    /// <summary>
    /// For data rows only, this wires client script. The detail button opens the window opener with
    /// the item code instead of posting back. Checking the box focuses the quantity editor.
    /// </summary>
    private void isrGrid_RowDataBound(object sender, GridViewRowEventArgs e)
	{ 
		if (e.Row.RowType == DataControlRowType.DataRow)
		{
            HiddenField hdn = (HiddenField)e.Row.FindControl("hdn");
            ImageButton btn = (ImageButton)e.Row.FindControl("imgDet");
			if (RCCoreLib.Assigned(btn))
				btn.OnClientClick =  "javascript:" + ClientWindowOpener1.ClientID + ".open('" + btn.CommandName + "');return false;";

            CheckBox chkRow = (CheckBox)e.Row.FindControl("chkItem");
            Dorlevel.WEB.UI.Editors.RCNumericEdit txtBox = (Dorlevel.WEB.UI.Editors.RCNumericEdit)e.Row.FindControl("txtQuantity");
            Dorlevel.WEB.UI.Editors.RCNumericEdit txtGift = (Dorlevel.WEB.UI.Editors.RCNumericEdit)e.Row.FindControl("txtGiftDisc");

            chkRow.Attributes.Add("onclick", "javascript:if (document.getElementById('" + chkRow.ClientID + "').checked) igedit_getById('" + txtBox.ClientID + "').focus();");
            // Leaving either editor sets the checkbox to whether that editor holds a value, so the
            // last one left decides. For example, typing a quantity and then leaving an empty gift
            // editor unchecks the row.
            txtBox.Attributes.Add("onblur", "javascript:document.getElementById('" + chkRow.ClientID + "').checked = igedit_getById('" + txtBox.ClientID + "').getValue() != null;");

            txtGift.Attributes.Add("onblur", "javascript:document.getElementById('" + chkRow.ClientID + "').checked = igedit_getById('" + txtGift.ClientID + "').getValue() != null;");
            txtBox.ToolTip = "Miktar";
            txtGift.ToolTip = "Mal Fazlası";
		}
	}

	/// <summary>
	/// The event argument is the detail button's CommandName, which is passed to the detail window
	/// as ItemCode.
	/// </summary>
	protected void ClientWindowOpener1_OnCollectParameters(ClientWindowOpener clientWindowOpener, String eventArgument)
	{
		Hashtable htPrm = new Hashtable();
		htPrm["ItemCode"] = eventArgument;
		clientWindowOpener.WindowParameters = htPrm;
	}

	/// <summary>
	/// The grid is bound by hand from the BLL, so changing the page needs an explicit rebind.
	/// </summary>
	protected void isrGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
	{
		isrGrid.PageIndex = e.NewPageIndex;
		DataBindToGrid();
	}


	protected override void DoActivationDataBind()
	{
		base.DoActivationDataBind();
		if (SearchFired)
		{
			DataBindToGrid();
		}
	}

	/// <summary>
	/// Adds each checked row in turn. fItemQuantity is rebuilt per row before AddItem, and the row
	/// is only added to itemsQuantity to count it.
	/// </summary>
	protected void btn_Clicked(object sender, EventArgs e)
	{
		isBulkAdd = true;
        var itemsQuantity = new List<ItemInput>();
        foreach (GridViewRow row in isrGrid.Rows)
        {
            CheckBox chkRow = (CheckBox)row.FindControl("chkItem");
            if (chkRow.Checked)
            {
                isrGrid.SelectedIndex = row.RowIndex;
                Dorlevel.WEB.UI.Editors.RCNumericEdit txtBox = (Dorlevel.WEB.UI.Editors.RCNumericEdit)isrGrid.Rows[isrGrid.SelectedRow.RowIndex].FindControl("txtQuantity");
                Dorlevel.WEB.UI.Editors.RCNumericEdit txtGift = (Dorlevel.WEB.UI.Editors.RCNumericEdit)isrGrid.Rows[isrGrid.SelectedRow.RowIndex].FindControl("txtGiftDisc");
                HiddenField hfStkKodu = (HiddenField)isrGrid.Rows[isrGrid.SelectedRow.RowIndex].FindControl("hdn");
                fItemQuantity = new ItemInput();
                fItemQuantity.ItemCode = hfStkKodu.Value;
                // Gift is 0 when gift discount is hidden or the editor is empty. The quantity
                // defaults follow the same 0 or 1 rule as a single add.
                fItemQuantity.GiftDisc = VisibleGiftDiscount && !double.IsNaN(txtGift.ValueDouble) ? txtGift.ValueDouble : 0;
                if (VisibleGiftDiscount && fItemQuantity.GiftDisc > 0)
                    fItemQuantity.Quantity = !double.IsNaN(txtBox.ValueDouble) ? txtBox.ValueDouble : 0;
                else
                    fItemQuantity.Quantity = !double.IsNaN(txtBox.ValueDouble) ? txtBox.ValueDouble : 1;

                AddItem(hfStkKodu.Value);
                itemsQuantity.Add(fItemQuantity);

                txtBox.Text = "";
                txtGift.Text = "";
                chkRow.Checked = false;
            }
        }

        // The bulk event fires once, and only when at least one row was checked.
        if (itemsQuantity.Count > 0)
            if (RCCoreLib.Assigned(fOnAfterAddBulkItem))
                fOnAfterAddBulkItem();
	}

	/// <summary>
	/// Maps toolbar button keys to export formats. Other keys do nothing.
	/// </summary>
	protected void tlbExportBar_ButtonClicked(object sender, ButtonEvent be)
	{
		switch (be.Button.Key)
		{
			case "btnXLS":
				PerformDataExport(ExportType.XLS);
				break;
			case "btnWord":
				PerformDataExport(ExportType.WORD);
				break;
			case "btnPDF":
				PerformDataExport(ExportType.PDF);
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Replaces the page response with a download of all search results.
	/// VerifyRenderingInServerFormEnabled is switched off on the container page before the grid is
	/// rendered on its own by GetRenderedContent.
	/// </summary>
	private void PerformDataExport(ExportType exportType)
	{
		((B2BContainerPage)Page).VerifyRenderingInServerFormEnabled = false;
		Response.Clear();
		Response.ClearHeaders();
		Response.ClearContent();
		// windows-1254 matches the meta charset written into the HTML exports and the Cp1254 font
		// encoding used for PDF.
		Response.Charset = "windows-1254";
		Response.ContentEncoding = Encoding.GetEncoding("windows-1254");
		// Disable PAGING
		Grid.AllowPaging = false;
		Grid.PagerSettings.Visible = false;

		// Refetches and rebinds with paging off, so every matching row is rendered rather than one
		// page.
		DataTable dt = InvokeBll(Catalogs.DM.Core.B2B.B2B_INV_MASTER, "GetItemsByFilter", new Object[] { SearchSqlFilter, SearchSqlSort }) as DataTable;
		if (RCCoreLib.Assigned(OnModifyDataTable))
			OnModifyDataTable(dt);
        if (RCCoreLib.Assigned(OnModifyCurrentPageDataRows))
            OnModifyCurrentPageDataRows(getCurrentPageRows(dt));
		isrGrid.DataSource = dt;
		isrGrid.DataBind();
		if (RCCoreLib.Assigned(fOnAfterDataBound))
			fOnAfterDataBound(isrGrid.Rows);
		PrepareGridViewForExportState(true);
		// Cells are marked with class "text" by PrepareGridViewForExportState. This style gives
		// them Excel's text number format, so values such as codes are not turned into numbers.
		string style = @"<style> .text { mso-number-format:\@; } </style> ";
		string tableStr = GetRenderedContent().ToString();

		switch (exportType)
		{
			// XLS and Word both send the grid's HTML with an XHTML header. Only XLS also writes
			// the text style.
			case ExportType.XLS:
				Response.AddHeader("content-disposition", "attachment;filename=AramaSonucu.xls");
				Response.ContentType = "application/vnd.ms-excel";
				Response.Buffer = true;
				string htmlHeaderElements =
					"<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n" +
					"<html xmlns=\"http://www.w3.org/1999/xhtml\">\n" +
					"<head>\n<title></title>\n" +
					"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1254\" />\n<style>\n</style>\n</head>\n<body>\n";
				Response.Output.Write(style);
				Response.Output.Write(htmlHeaderElements + tableStr);
				Response.Flush();
				break;
			case ExportType.WORD:
				Response.AddHeader("content-disposition", "attachment;filename=AramaSonucu.doc");
				Response.ContentType = "application/vnd.ms-word ";
				Response.Buffer = true;
				htmlHeaderElements =
					"<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n" +
					"<html xmlns=\"http://www.w3.org/1999/xhtml\">\n" +
					"<head>\n<title></title>\n" +
					"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1254\" />\n<style>\n</style>\n</head>\n<body>\n";
				Response.Output.Write(htmlHeaderElements + tableStr);
				Response.Flush();
				break;
			case ExportType.PDF:

				Response.ContentType = "application/pdf";
				Response.AddHeader("content-disposition", "attachment;filename=AramaSonucu.pdf");
				Response.Cache.SetCacheability(HttpCacheability.NoCache);

				// The PDF is written straight to the response stream by CreatePDFDocument, so the
				// rendered HTML is not used.
				Document pdfDoc = CreatePDFDocument();
				break;
			// CSV is listed in ExportType, but choosing it throws.
			case ExportType.CSV:
				throw new NotImplementedException("CSV formati desteklenmedi");
		}

		Response.End();
		((B2BContainerPage)Page).VerifyRenderingInServerFormEnabled = true;
		PrepareGridViewForExportState(false);
		Grid.AllowPaging = true;
	}

	/// <summary>
	/// For export, the first two columns are hidden and every data cell gets class "text". Passing
	/// false only shows the two columns again and leaves the class attributes in place.
	/// </summary>
	private void PrepareGridViewForExportState(bool isForExport)
	{
		bool nVisible = !isForExport;
		Grid.Columns[0].Visible = nVisible;
		Grid.Columns[1].Visible = nVisible;
		if (isForExport)
		{
			foreach (GridViewRow row in Grid.Rows)
				if (row.RowType == DataControlRowType.DataRow)
					for (int i = 0; i < row.Cells.Count; i++)
					{
						row.Cells[i].Attributes.Add("class", "text");
					}
		}
	}

	/// <summary>
	/// Builds a landscape A4 PDF with one column per visible grid column from index 3 on. Column i
	/// takes its header caption from Params[i-3], and headers are gray.
	/// </summary>
	private Document CreatePDFDocument()
	{
		Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 10f, 0f);
		PdfWriter.GetInstance(pdfDoc, Response.OutputStream);
		pdfDoc.SetPageSize(PageSize.A4.Rotate());
		// Helvetica with the Cp1254 encoding, not embedded, to match the response charset.
		BaseFont bfnt = BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1254", BaseFont.NOT_EMBEDDED);
		Font ffnt = new Font(bfnt, 12, Font.NORMAL);

		// data columns count
		int dataColumnCount = 0;
		// count visible columns
		for (int i = 3; i < Grid.Columns.Count; i++)
		{
			if (Grid.Columns[i].Visible)
				dataColumnCount++;
		}

		PdfPTable exportTable = new PdfPTable(dataColumnCount);
		// Header
		for (int i = 3; i < Grid.Columns.Count; i++)
		{
			if (Grid.Columns[i].Visible)
			{
				PdfPCell nCell = new PdfPCell(new Phrase(Params[i - 3].Caption, ffnt));
				nCell.BackgroundColor = BaseColor.Gray;
				exportTable.AddCell(nCell);
			}
		}

		foreach (GridViewRow row in Grid.Rows)
		{
			for (int i = 3; i < Grid.Columns.Count; i++)
			{
				if (Grid.Columns[i].Visible)
				{
					// DBLabel may have broken text data
					int ctrlCount = row.Cells[i].Controls.Count;
					string cellText = "";
					// A cell with controls gives its text only when the first control is an
					// RCDBLabel, and otherwise stays empty. A cell without controls uses its own
					// Text.
					if (ctrlCount > 0)
					{
						if (RCCoreLib.Assigned(row.Cells[i].Controls[0] as RCDBLabel))
						{
							cellText = ((RCDBLabel)row.Cells[i].Controls[0]).Text;
						}
					}
					else
					{
						cellText = row.Cells[i].Text;
					}

					exportTable.AddCell(new Phrase(cellText, ffnt));
				}
			}
		}
		// The document is opened, filled and closed here, so the returned object is already
		// finished.
		pdfDoc.Open();
		pdfDoc.Add(exportTable);
		pdfDoc.Close();
		return pdfDoc;
	}


	#region Properties
	/// <summary>
	/// Computed once and cached in ViewState. It is false when EnableGiftDiscount is off; otherwise
	/// it is true when the BLL's MAL_FAZLASI_ISKONTO parameter equals "E". Changing
	/// EnableGiftDiscount after the first read has no effect.
	/// </summary>
	protected Boolean VisibleGiftDiscount
	{
		get
		{
			if(RCCoreLib.NotAssigned (ViewState["VisibleGiftDisc"]))
				ViewState["VisibleGiftDisc"] = !EnableGiftDiscount ? false : Convert.ToString(
					InvokeBll(Catalogs.BLL.Core.B2B.COMMON_BLL, "GetSalesInvoiceParamValue",  "MAL_FAZLASI_ISKONTO")) == "E";
			return RCWEBCoreLib.GetValue<bool >( ViewState , "VisibleGiftDisc");
		}
	}

	
	[DorlevelCategory]
	public event OnModifyDataTableEvent OnModifyDataTable;

	[DorlevelCategory]
	public event OnModifyDataRowsEvent OnModifyCurrentPageDataRows;

	[DorlevelCategory]
	public event OnColumnSizeEvent OnColumnSize;

	[Browsable(true)]
	[System.ComponentModel.Description("Enable Export Tool Bar")]
	[DefaultValue(false)]
	public bool EnableExport
	{
		get { return fEnableExport; }
		set
		{
			fEnableExport = value;
		}
	}

	/// <summary>
	/// Returns -1 until DataBindToGrid has stored a count.
	/// </summary>
	public int SearchResultsCount
	{
		get { return RCWEBCoreLib.GetValue<int>(ViewState, "LastSRCount", -1); }
		set { ViewState["LastSRCount"] = value; }
	}

	[DefaultValue(10)]
	[Browsable(true)]
	[System.ComponentModel.Description("Row count that will be showed on every page of results")]
	public int GridPageSize
	{
		get { return fGridPageSize; }
		set { fGridPageSize = value; }
	}

	/// <summary>
	/// Set from markup as inner content. When it is null at init, PrepareGridColumns fills it with
	/// the defaults.
	/// </summary>
	[DorlevelCategory]
	[NotifyParentProperty(true)]
	[DefaultValue(null)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[PersistenceMode(PersistenceMode.InnerProperty)]
	[DisplayName("GridParams")]
	public List<DataParam> Params
	{
		get
		{
			return fParams;
		}
		set
		{
			fParams = value;
		} 
	}

	/// <summary>
	/// Kept in ViewState so postback rebinds and exports query with the same filter.
	/// </summary>
	public SQLFilter SearchSqlFilter
	{
		get
		{
			return this.ViewState["CytaraSearchFilter"] as SQLFilter;
		}
		set
		{
			this.ViewState["CytaraSearchFilter"] = value;
		}
	} // IItemSearchResultsGrid

	public SQLColumnSort[] SearchSqlSort
	{
		get
		{
			return RCWEBCoreLib.GetValue<SQLColumnSort[]> (ViewState, "CytaraSearchSort");
		}
		set
		{
			ViewState["CytaraSearchSort"] = value; 
		}
	}

	[DorlevelCategory]
	public event OnAfterAddItemEvent OnAfterAddItemEvent
	{
		add
		{
			fOnAfterAddItemEvent = (OnAfterAddItemEvent)System.Delegate.Combine(fOnAfterAddItemEvent, value);
		}
		remove
		{
			fOnAfterAddItemEvent = (OnAfterAddItemEvent)System.Delegate.Remove(fOnAfterAddItemEvent, value);
		}
	} // IItemSearchResultsGrid

	[DorlevelCategory]
	public event OnBeforeAddItemEvent OnBeforeAddItemEvent
	{
		add
		{
			fOnBeforeAddItemEvent = (OnBeforeAddItemEvent)System.Delegate.Combine(fOnBeforeAddItemEvent, value);
		}
		remove
		{
			fOnBeforeAddItemEvent = (OnBeforeAddItemEvent)System.Delegate.Remove(fOnBeforeAddItemEvent, value);
		}
	} // IItemSearchResultsGrid


    [DorlevelCategory]
    public event OnAfterDataBoundEvent OnAfterDataBound
    {
        add
        {
            fOnAfterDataBound = (OnAfterDataBoundEvent)System.Delegate.Combine(fOnAfterDataBound, value);
        }
        remove
        {
            fOnAfterDataBound = (OnAfterDataBoundEvent)System.Delegate.Remove(fOnAfterDataBound, value);
        }
    } // IItemSearchResultsGrid

	[Browsable(true)]
	[DefaultValue("Sepete Ekle")]
	public string AddToChartImgToolTip
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "ATC_Tooltip", "Sepete Ekle"); }
		set { ViewState["ATC_Tooltip"] = value; }
	}

	[DefaultValue("Detay Göster")]
	[Browsable(true)]
	public string ShowInfoImgToolTip
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "SI_Tooltip", "Detay Göster"); }
		set { ViewState["SI_Tooltip"] = value; }
	}

	public GridView Grid
	{
		get { return isrGrid; }
	} // IItemSearchResultsGrid

	/// <summary>
	/// One-based version of the grid's PageIndex, used by getCurrentPageRows. CurrentPageIndex
	/// returns the zero-based value.
	/// </summary>
	public int GridCurrentPageIndex
	{
		get { return isrGrid.PageIndex + 1; }
	}
	#endregion

	#region Methods
	/// <summary>
	/// A null filter keeps the previous one, while the sort is always replaced, even with null. The
	/// grid returns to the first page, and SearchFired is set so later postbacks recreate the data
	/// source and rebind.
	/// </summary>
	public void DoSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort)
	{
		if (sqlFilter != null)
			SearchSqlFilter = sqlFilter;
		SearchSqlSort = sqlSort;
		isrGrid.PageIndex = 0;
		this.ViewState["SearchFired"] = true;
		DataBindToGrid();
	}

	/// <summary>
	/// Requires fItemQuantity to be set by the caller. The insert uses itemsDataSource, which
	/// DoFormLoad creates only when a search has already run.
	/// </summary>
	public void AddItem(string itemCode)
	{
		Boolean runAfterEvent = true;
		// For single adds, a before-handler returning false cancels the insert. Without a handler
		// the insert proceeds.
		if(!isBulkAdd) 
			if (RCCoreLib.Assigned(fOnBeforeAddItemEvent))
				runAfterEvent = fOnBeforeAddItemEvent(new ItemEventArgs(fItemQuantity.ItemCode));
		if (runAfterEvent)
		{
			// The code from fItemQuantity wins, and the argument is used only when that code is
			// not assigned.
			if (RCCoreLib.NotAssigned(fItemQuantity.ItemCode))
				fItemQuantity.ItemCode = itemCode;
            
            // Moves to the first record and then to a new one; the new row's values come from the
            // OnGetPostDataTable handler.
            itemsDataSource.Navigate(DBNavigation.First);
            itemsDataSource.Navigate(DBNavigation.New);
           
		}
		// For single adds, the after event fires even when the before-handler cancelled the
		// insert.
		if (!isBulkAdd) 
			if (RCCoreLib.Assigned(fOnAfterAddItemEvent))
				fOnAfterAddItemEvent(new ItemEventArgs(fItemQuantity.ItemCode));
	}

	public event OnAfterAddBulkItemEvent OnAfterAddBulkItem
	{
		add
		{
			fOnAfterAddBulkItem = (OnAfterAddBulkItemEvent)System.Delegate.Combine(fOnAfterAddBulkItem, value);
		}
		remove
		{
			fOnAfterAddBulkItem = (OnAfterAddBulkItemEvent)System.Delegate.Remove(fOnAfterAddBulkItem, value);
		}
	}

	/// <summary>
	/// Renders only the grid's HTML into a StringWriter. The caller takes the markup with ToString.
	/// </summary>
	public StringWriter GetRenderedContent()
	{
		StringWriter sw = new StringWriter();
		HtmlTextWriter hw = new HtmlTextWriter(sw);
		isrGrid.RenderControl(hw);
		return sw;
	}

	public int CurrentPageIndex
	{
		get
		{
			return isrGrid.PageIndex;
		}
	}

	public int CurrentPageCount
	{
		get
		{
			return isrGrid.PageCount;
		}
	}
	#endregion

	/// <summary>
	/// Formats understood by PerformDataExport. CSV throws there.
	/// </summary>
	private enum ExportType
	{
		XLS, WORD, PDF, CSV
	}

	#region Clientside Blll Temporary Implementations

	/// <summary>
	/// Stored in ViewState and read by VisibleGiftDiscount the first time that property computes
	/// its cached value.
	/// </summary>
	[System.ComponentModel.DefaultValue(false)]
	[System.ComponentModel.Browsable(true)]
	public bool EnableGiftDiscount
	{
		get
		{
			return RCWEBCoreLib.GetValue<bool>(ViewState, "EnableGiftDisc", false);
		}
		set
		{
			ViewState["EnableGiftDisc"] = value;
		}
	}

	#endregion


}
