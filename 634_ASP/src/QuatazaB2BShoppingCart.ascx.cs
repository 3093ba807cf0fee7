/*
 * Shopping-cart user control for a B2B order page. It binds the order lines held in the nested
 * "UISIPATRA" table of the data source's first record into a DataList. For each line it computes
 * discounts, prices and payment terms from condition tables through parseCondition, and it writes
 * edited lines back with one Update navigation per line. DoFormLoad attaches the data-source
 * handlers before anything navigates. SaveUIData or DeleteItem sets currentItemToPost or fSiraNo
 * just before Navigate, so those handlers can add a row constraint and the column values. Cart
 * count, the item-info cache and the Etics, ShipCond and ConOrd flags live in ViewState.
 */
using System;
using System.Web;
using System.Configuration;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Infragistics.WebUI.WebDataInput;
using System.Collections.Generic;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;

[BWFModuleAttribute(44)]
[BWFProgramAttribute(1)]
public partial class Customization_Quataza_B2B_Controls_QuatazaB2BShoppingCart :
	RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>,
	IB2BShoppingCart, IB2BSaveControl, IB2BLoadControl
{
	protected Panel pnlTop;
	protected DataList dlItems;
	protected UpdatePanel upItems;

	#region variables and class
	/// <summary>
	/// Row position for the next delete. DeleteItem sets it and OnBeforeInvoke reads it to build
	/// the "SIRA=" constraint. It stays -1 until the first delete.
	/// </summary>
	int fSiraNo = -1;
	/// <summary>
	/// Line currently being written. SaveUIData sets it before each Update, and OnBeforeInvoke and
	/// OnGetPostDataTable read it. While it is null, an Update adds neither a row constraint nor
	/// any columns. After a save loop it still points at the last line.
	/// </summary>
	DetailedItem currentItemToPost = null;
	bool fReadOnly = false;
	/// <summary>
	/// Validation results of the last getItemQuantities pass. They start true, so an empty or
	/// hidden list passes, and that method resets them to true only when the list is visible.
	/// </summary>
	bool colContFilled = true;
	bool dueDateFilled = true;
	string fItemCode;
	static readonly object fObjLock = new object();
	/// <summary>
	/// Messages raised through WriteMessage are placed in pnlTop.
	/// </summary>
	protected override ControlCollection DoGetShowMessageControlCollection()
	{
		return pnlTop.Controls;
	}

	#endregion
	/// <summary>
	/// Saves first, so the two flags reflect the current inputs before they are checked. The
	/// colour-continuation check takes precedence, so only one warning appears. The container
	/// prepares the order only when both checks pass.
	/// </summary>
	protected void btnPrepareOrder_Click(object sender, ButtonEventArgs e)
	{
		SaveUIData();
		if (!colContFilled)
			WriteMessage(Dorlevel.WEB.UI.WebMessageType.Warn, "Lütfen renk devamı seçtiğiniz kalemler için parti No, üretim tarihi veya açıklama alanlarından birini doldurunuz");
		else if (!dueDateFilled)
			WriteMessage(Dorlevel.WEB.UI.WebMessageType.Warn, "Lütfen sabit vade seçtiğiniz kalemler için vade tarihi giriniz");
		else
			((IB2BContainer)Page).PrepareOrder();
	}


	/// <summary>
	/// Persists every row but reports neither validation flag.
	/// </summary>
	protected void btnSaveItems_Click(object sender, ButtonEventArgs e)
	{
		SaveUIData();
	}
	/// <summary>
	/// For value "E" the row's lot, production-date and description editors are enabled and turned
	/// white. Any other value disables them, clears their text and greys them, so text typed
	/// earlier is lost. Parent is cast to DataListItem, so the dropdown must sit directly inside
	/// the item.
	/// </summary>
	protected void cmbRenkDev_SelectedIndexChanged(object sender, EventArgs e)
	{
		DropDownList selectRenkDev = sender as DropDownList;
		DataListItem listItem = selectRenkDev.Parent as DataListItem;
		if (selectRenkDev.Text.Equals("E"))
		{
			(listItem.FindControl("txtParNo") as RCTextEdit).Enabled = true;
			(listItem.FindControl("txtUreTar") as RCDateTimeEdit).Enabled = true;
			(listItem.FindControl("txtParNo") as RCTextEdit).BackColor = System.Drawing.Color.White;
			(listItem.FindControl("txtUreTar") as RCDateTimeEdit).BackColor = System.Drawing.Color.White;
			(listItem.FindControl("txtAcik") as TextBox).Enabled = true;
			(listItem.FindControl("txtAcik") as TextBox).BackColor = System.Drawing.Color.White;
		}
		else
		{
			(listItem.FindControl("txtParNo") as RCTextEdit).Enabled = false;
			(listItem.FindControl("txtUreTar") as RCDateTimeEdit).Enabled = false;
			(listItem.FindControl("txtParNo") as RCTextEdit).Text = string.Empty;
			(listItem.FindControl("txtUreTar") as RCDateTimeEdit).Text = string.Empty;
			(listItem.FindControl("txtParNo") as RCTextEdit).BackColor = System.Drawing.SystemColors.ControlLight;
			(listItem.FindControl("txtUreTar") as RCDateTimeEdit).BackColor = System.Drawing.SystemColors.ControlLight;
			(listItem.FindControl("txtAcik") as TextBox).Enabled = false;
			(listItem.FindControl("txtAcik") as TextBox).Text = string.Empty;
			(listItem.FindControl("txtAcik") as TextBox).BackColor = System.Drawing.SystemColors.ControlLight;
		}
	}
	/// <summary>
	/// "E" switches the row to a fixed due date: the date editor is enabled and the day count is
	/// locked. Otherwise the day count is refilled from the ZD67 condition's TUTAR, without the
	/// stored extra days that ItemDataBound adds. parseCondition always returns at least one row,
	/// so Rows[0] exists.
	/// </summary>
	protected void cmbSabVade_SelectedIndexChanged(object sender, EventArgs e)
	{
		DropDownList selectSabitVade = sender as DropDownList;
		DataListItem listItem = selectSabitVade.Parent as DataListItem;
		if (selectSabitVade.Text.Equals("E"))
		{
			(listItem.FindControl("dblblOdeGun") as RCNumericEdit).Enabled = false;
			(listItem.FindControl("txtOdeTar") as RCDateTimeEdit).Enabled = true;
			(listItem.FindControl("dblblOdeGun") as RCNumericEdit).BackColor = System.Drawing.SystemColors.ControlLight;
			(listItem.FindControl("txtOdeTar") as RCDateTimeEdit).BackColor = System.Drawing.Color.White;
		}
		else
		{
			string custCode = (Page as IB2BContainer).CustomerCode;
			string resCust = (listItem.FindControl("hdnTesAl") as HiddenField).Value;
			string itemCode = (listItem.FindControl("lblItemCode") as RCDBLabel).Text;
			DataTable dtStndCond = parseCondition("ZD67", custCode, itemCode, resCust);
			(listItem.FindControl("dblblOdeGun") as RCNumericEdit).Text = Convert.ToString(dtStndCond.Rows[0]["TUTAR"]);
			(listItem.FindControl("dblblOdeGun") as RCNumericEdit).Enabled = true;
			(listItem.FindControl("txtOdeTar") as RCDateTimeEdit).Enabled = false;
			(listItem.FindControl("dblblOdeGun") as RCNumericEdit).BackColor = System.Drawing.Color.White;
			(listItem.FindControl("txtOdeTar") as RCDateTimeEdit).BackColor = System.Drawing.SystemColors.ControlLight;
		}
	}
	#region implementation of IB2BShoppingCart	
	/// <summary>
	/// Accepts every item without checking.
	/// </summary>
	public bool DoControlOnAddingItem(ItemEventArgs melsarel)
	{
		return true;
	}
	#endregion

	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);
		// Registered at create time so the header checkbox's onclick handler, wired in
		// ItemDataBound, finds the function.
		registerCheckAllScript();
	}
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);
		// Runs on every load so the handlers are attached before any Navigate in this request.
		prepareDS();
	}
	protected override void DoActivationDataBind()
	{
		base.DoActivationDataBind();
		// Each activation reloads and rebinds the list from the data source.
		LoadUIData();
	}

	/// <summary>
	/// Registers CheckAllItems once per page under the key "CheckAllItemsJs". The function copies
	/// the header checkbox's state to every form checkbox whose name ends with "cb_I", which is the
	/// per-row selection box.
	/// </summary>
	private void registerCheckAllScript()
	{
		string script = @"<script language=""javascript"" type=""text/javascript"">function CheckAllItems(id)
        {
            var x;
            var chkAll = document.getElementById(id);
            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) 
            {
                if(document.forms[0].elements[x]!= null)
                {
                    if (document.forms[0].elements[x].type == 'checkbox')
                    {
                         if(document.forms[0].elements[x].name.endsWith('cb_I')== true)
                          {                            
                             document.forms[0].elements[x].checked = chkAll.checked;           
                          }
                     }
                }   
             }  
        }</script>";
		if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckAllItemsJs"))
			Page.ClientScript.RegisterClientScriptBlock(
				typeof(Page), "CheckAllItemsJs", script);

	}
	private void prepareDS()
	{
		B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
		// Detaching before attaching keeps a single subscription per handler, even though
		// prepareDS also runs from the fItemCount getter.
		ActiveDataSource.OnBeforeInvoke -= ActiveDataSource_OnBeforeInvoke;
		ActiveDataSource.OnCollectActiveMembers -= ActiveDataSource_OnCollectActiveMembers;
		ActiveDataSource.OnGetPostDataTable -= ActiveDataSource_OnGetPostDataTable;
		ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
		ActiveDataSource.OnCollectActiveMembers += ActiveDataSource_OnCollectActiveMembers;
		ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
	}

	/// <summary>
	/// Every call names the UISIPATRA member. An Update restricts it to the row of
	/// currentItemToPost; for example, ItemIndex 3 gives "SIRA=3". A Delete uses fSiraNo. Other
	/// navigations, such as First, add no "_Members" entry, so the whole member is loaded.
	/// </summary>
	private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
	{
		allParams.Add("MemberName", "UISIPATRA");
		Dorlevel.Database.EDALMemberConstraint emc = null;
		switch (dbNavigation)
		{
			case Dorlevel.Database.DBNavigation.Update:
				if (currentItemToPost != null)
				{
					emc = new Dorlevel.Database.EDALMemberConstraint("UISIPATRA",
						String.Concat("SIRA=", currentItemToPost.ItemIndex));
				}
				break;
			case Dorlevel.Database.DBNavigation.Delete:
				emc = new Dorlevel.Database.EDALMemberConstraint("UISIPATRA",
					String.Concat("SIRA=", fSiraNo));
				break;
		}
		if (emc != null)
		{
			Hashtable h = new Hashtable();
			h.Add("UISIPATRA", emc);
			allParams.Add("_Members", h);
		}
	}
	/// <summary>
	/// Adds the nested member to the set the data source fetches and posts.
	/// </summary>
	private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
	{
		memberList.Add("UISIPATRA");
	}


	/// <summary>
	/// CommandArgument holds the row key. The other rows are saved first so their edits survive,
	/// then the row is deleted and the list is rebound.
	/// </summary>
	protected void imgBtnDelete_Click(object sender, ImageClickEventArgs e)
	{
		if (Dorlevel.Core.RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
		{
			SaveUIData();
			DeleteItem(Convert.ToInt32((sender as ImageButton).CommandArgument));
			LoadUIData();
		}
	}
	/// <summary>
	/// Each selected row is deleted with its own Delete navigation, so OnAfterDeleteItem fires once
	/// per row.
	/// </summary>
	protected void btnDeleteSelItems_Click(object sender, ButtonEventArgs e)
	{
		SaveUIData();
		Hashtable itemsToBeDeleted = getSelectedItemQuantities();
		foreach (DetailedItem item in itemsToBeDeleted.Values)
		{
			DeleteItem(item.ItemIndex);
		}
		LoadUIData();
	}
	/// <summary>
	/// Collects checked rows keyed by hdnIncKeyNo, filling only index, code and quantity.
	/// Hashtable.Add throws if two rows carry the same key. Returns an empty table when the list is
	/// hidden.
	/// </summary>
	private Hashtable getSelectedItemQuantities()
	{
		Hashtable ht = new Hashtable();
		int itemKey;
		DetailedItem item = null;
		if (dlItems.Visible)
		{
			for (int i = 0; i < dlItems.Items.Count; i++)
			{
				itemKey = Convert.ToInt32((dlItems.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value);
				if ((dlItems.Items[i].FindControl("cb_I") as CheckBox).Checked)
					ht.Add(
						itemKey,
						new DetailedItem()
						{
							ItemIndex = itemKey,
							ItemCode = (dlItems.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
							Quantity = (dlItems.Items[i].FindControl("txtMik") as RCNumericEdit).ValueDouble
						}
					);
			}
		}
		return ht;
	}
	private void DeleteItem(int recordPosition)
	{
		// Must be set before Navigate, because OnBeforeInvoke reads it to target the row.
		fSiraNo = recordPosition;
		ActiveDataSource.Navigate(DBNavigation.Delete);
		if (OnAfterDeleteItem != null)
			OnAfterDeleteItem();
	}
	#region implementation of IB2BShoppingCart
	public event OnAfterDeleteItemEvent OnAfterDeleteItem;

	public int ItemCount
	{
		get
		{
			return fItemCount;
		}
	}
	#endregion

	/// <summary>
	/// ViewState cache with -1 meaning "unknown". On a miss it attaches the handlers, navigates to
	/// the first record and counts the nested rows. When the nested table is not assigned it
	/// returns -1 without caching, so the next read queries again.
	/// </summary>
	private int fItemCount
	{
		get
		{
			int itemCount = Dorlevel.WEB.RCWEBCoreLib.GetValue<int>(ViewState, "fItemCount", -1);
			if (itemCount == -1)
			{
				prepareDS();
				ActiveDataSource.Navigate(DBNavigation.First);
				var orderItems = ActiveDataSource.DataTable.Rows[0]["UISIPATRA"] as DataTable;
				if (Dorlevel.Core.RCCoreLib.Assigned(orderItems))
				{
					itemCount = orderItems.Rows.Count;
					fItemCount = itemCount;
				}
			}
			return itemCount;
		}
		set
		{
			ViewState["fItemCount"] = value;
		}
	}

	public void LoadUIData()
	{
		// The nested UISIPATRA column of the first record holds the order-lines table. The list is
		// shown only when that table exists and has rows.
		ActiveDataSource.Navigate(DBNavigation.First);
		var orderItems = ActiveDataSource.DataTable.Rows[0]["UISIPATRA"] as DataTable;
		dlItems.Visible = Dorlevel.Core.RCCoreLib.Assigned(orderItems)
			&& orderItems.Rows.Count > 0;
		if (dlItems.Visible)
		{
			fItemCount = orderItems.Rows.Count;
			WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, String.Format("Siparişinizde toplam {0} adet ürün bulunmaktadır.", fItemCount.ToString()));
			dlItems.DataSource = orderItems;
			// Must run before DataBind, because ItemDataBound reads ItemInfoHT for each row.
			prepareItemInfoCache(orderItems);
			dlItems.DataBind();
		}
		else
		{
			fItemCount = 0;
			WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, "Siparişinizde seçili ürün bulunmamaktadır.");
		}
		// Refreshes the partial-page area in both branches, so the message and the list update
		// together.
		upItems.Update();
	}
	/// <summary>
	/// When ViewState holds nothing, it returns a new empty table without storing it, so callers
	/// must assign the table back. prepareItemInfoCache does this. Values are ItemExtraInfo, which
	/// is marked serializable for ViewState.
	/// </summary>
	Hashtable ItemInfoHT
	{
		get
		{
			var tmp = Dorlevel.WEB.RCWEBCoreLib.GetValue<Hashtable>(ViewState, "ItemInfoHT", null);
			if (!Dorlevel.Core.RCCoreLib.Assigned(tmp))
			{
				tmp = new Hashtable();
			}
			return tmp;
		}
		set
		{
			ViewState["ItemInfoHT"] = value;
		}
	}

	/// <summary>
	/// Same lazy ViewState pattern as ItemInfoHT, keyed "CondInfoHT".
	/// </summary>
	Hashtable CondInfoHT
	{
		get
		{
			var tmp = Dorlevel.WEB.RCWEBCoreLib.GetValue<Hashtable>(ViewState, "CondInfoHT", null);
			if (!Dorlevel.Core.RCCoreLib.Assigned(tmp))
			{
				tmp = new Hashtable();
			}
			return tmp;
		}
		set
		{
			ViewState["CondInfoHT"] = value;
		}
	}

	/// <summary>
	/// Only codes not already cached are queried, so a postback that rebinds the same lines issues
	/// no query.
	/// </summary>
	void prepareItemInfoCache(DataTable dtItems)
	{
		// cache'lenmemiş kodları bul
		List<string> ItemCodes = new List<string>();
		for (int i = 0; i < dtItems.Rows.Count; i++)
		{
			DataRow itemRow = dtItems.Rows[i];
			string itemCode = Convert.ToString(itemRow["STOK_KODU"]);
			if (Dorlevel.Core.RCCoreLib.Assigned(itemCode)
				&& (!ItemInfoHT.Contains(itemCode)))
				ItemCodes.Add(itemCode);
		}
		string kodlar = "";
		// Builds a quoted, comma-separated list with quotes escaped by sqlText. For example, codes
		// A and B'C become 'A','B''C'.
		for (int i = 0; i < ItemCodes.Count; i++)
		{
			kodlar += "'" + sqlText(ItemCodes[i]) + "'";
			if (i < ItemCodes.Count - 1) kodlar += ",";
		}
		// gerekli kalemlere ait ek bilgiler db den getir	
		DataTable tbItemExtraInfo = getExtraItemInfos(kodlar);
		// bilgileri cache'e at
		var ht = ItemInfoHT;
		// The property is read once into ht, filled, and then written back on the next line.
		// Without that write-back the additions would be lost, since the getter may return a fresh
		// unsaved table.
		if (Dorlevel.Core.RCCoreLib.Assigned(tbItemExtraInfo)
			&& tbItemExtraInfo.Rows.Count > 0)
			addItemExInfosToHT(tbItemExtraInfo, ht);

		ItemInfoHT = ht;
	}

	/// <summary>
	/// Returns null for an empty list, so no query runs when every code is already cached.
	/// </summary>
	DataTable getExtraItemInfos(string codes)
	{
		if (Dorlevel.Core.RCCoreLib.Assigned(codes))
		{
			string query = "SELECT * FROM FATURASTSABIT WITH(NOLOCK) WHERE STOK_KODU IN (" + codes + ")";
			return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
		}
		else return null;
	}

	/// <summary>
	/// Hashtable.Add requires each STOK_KODU to occur once in the result and not already be in ht.
	/// </summary>
	void addItemExInfosToHT(DataTable dt, Hashtable ht)
	{
		string readItemCode = "";
		foreach (DataRow itemRow in dt.Rows)
		{
			readItemCode = Convert.ToString(itemRow["STOK_KODU"]);
			ht.Add(readItemCode,
				new ItemExtraInfo()
				{
					ItemCode = readItemCode,
					GroupCode = Convert.ToString(itemRow["GRUP_KODU"]),
					Code1 = Convert.ToString(itemRow["KOD_1"]),
					Code2 = Convert.ToString(itemRow["KOD_2"]),
					Code4 = Convert.ToString(itemRow["KOD_4"]),
					Code5 = Convert.ToString(itemRow["KOD_5"]),
					MeasurementUnit = Convert.ToString(itemRow["OLCU_BR1"])
				});
		}
	}

	/// <summary>
	/// The header row gets the select-all handler. Item rows get the unit from the cache, three
	/// condition-based discounts, a price, the stored extra fields, and a due term. Every
	/// parseCondition call can run several queries, so binding cost grows with the row count.
	/// </summary>
	protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.Header)
		{
			(e.Item.FindControl("cbSelectAll") as CheckBox).Attributes.Add("onclick",
				"javascript:CheckAllItems('" + (e.Item.FindControl("cbSelectAll") as CheckBox).ClientID + "')");
		}
		else if (e.Item.ItemType == ListItemType.Item ||
		         e.Item.ItemType == ListItemType.AlternatingItem)
		{

			string itemCode = (e.Item.FindControl("lblItemCode") as RCDBLabel).Text;
			ItemExtraInfo ItemInfo = ItemInfoHT[itemCode] as ItemExtraInfo;
			if (Dorlevel.Core.RCCoreLib.Assigned(ItemInfo))
			{
				(e.Item.FindControl("dblblOlcBir") as RCDBLabel).Text = ItemInfo.MeasurementUnit;
			}

			// Hesaplamar-----
			// stok indirimi
			string custCode = (Page as IB2BContainer).CustomerCode;
			string resCust = (e.Item.FindControl("hdnTesAl") as HiddenField).Value;
			(e.Item.FindControl("dblblStaIsk") as RCDBNumberLabel).Text = parseCondition("ZD61", custCode, itemCode, resCust).Rows[0]["TUTAR"].ToString();

			// fiyat indirimi 
			string fatIndOzelCust = ConfigurationManager.AppSettings["ZD65_EXCEPT_DEALERS"].ToString();
			string[] fatIndExcepted = fatIndOzelCust.Split(';');
			if (Etics.Equals("E") && !fatIndExcepted.Contains(custCode))
				(e.Item.FindControl("dblblPriIsk") as RCDBNumberLabel).Text = "0";
			else
				(e.Item.FindControl("dblblPriIsk") as RCDBNumberLabel).Text = parseCondition("ZD65", custCode, itemCode, resCust).Rows[0]["TUTAR"].ToString();
			// fiyat
			DataTable ptypeTable = parseCondition("ZP61", custCode, itemCode, resCust);
			// Unit price is TUTAR divided by OLCU_MIKTARI; for example, 250 per 100 gives 2.5. The
			// fallback condition row gives 0 / 1 = 0.
			string fiy = ptypeTable.Rows[0]["TUTAR"].ToString();	// fiyat
			string fiyDovTip = ptypeTable.Rows[0]["PARA_BIRIMI"].ToString();	// döviz tipi
			string fiatOlcSayisi = ptypeTable.Rows[0]["OLCU_MIKTARI"].ToString();	// fiyat ölçü sayısı
			(e.Item.FindControl("dblblDovTip") as RCDBLabel).Text = fiyDovTip;	// döviz tipi
			string fiyBir = Convert.ToString(Convert.ToDouble(fiy) / Convert.ToDouble(fiatOlcSayisi));
			// For a foreign currency, the foreign unit price is shown and the local price is that
			// price times today's rate, formatted to two decimals (2.5 × 30 gives "75.00"). For
			// TRY the foreign field is empty and the local price is unformatted.
			if (!fiyDovTip.Equals("TRY"))
			{
				(e.Item.FindControl("dblblDovFiy") as RCDBNumberLabel).Text = fiyBir;
				int fxTypeNo = getFxTypeNo(fiyDovTip);
				double fxRate = (double)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFX", new object[] { Convert.ToByte(fxTypeNo), DateTime.Now.Date, Convert.ToSByte(1), Convert.ToByte(0) });
				(e.Item.FindControl("dblblFiy") as RCDBNumberLabel).Text = Convert.ToDouble(Convert.ToDouble(fiyBir) * fxRate).ToString("f2");
			}
			else
			{
				(e.Item.FindControl("dblblDovFiy") as RCDBNumberLabel).Text = string.Empty;
				(e.Item.FindControl("dblblFiy") as RCDBNumberLabel).Text = fiyBir;
			}
			// eklalan
			double zd64 = 0;
			double zd66 = 0;
			int extDue = 0;
			string zd6A = string.Empty;
			string parNo = string.Empty;
			string ureTar = string.Empty;
			// EKALAN, written by genAddField, is decoded only when present. Otherwise the zero and
			// empty defaults above stand.
			string hdnExtraInfo = (e.Item.FindControl("hdnEkAlan") as HiddenField).Value;
			if (Dorlevel.Core.RCCoreLib.Assigned(hdnExtraInfo))
			{
				parseAddField(hdnExtraInfo, out zd64, out zd66, out zd6A, out extDue, out parNo, out ureTar);
			}
			// ekalan1      
			string extraInfo1 = (e.Item.FindControl("hdnEkAlan1") as HiddenField).Value;
			string renkDev = string.Empty;
			string acik = string.Empty;
			string sabVad = string.Empty;
			// EKALAN1, written by genAddField1, supplies the colour-continuation choice, the
			// fixed-due choice and the description.
			if (Dorlevel.Core.RCCoreLib.Assigned(extraInfo1))
				parseAddField1(extraInfo1, out renkDev, out sabVad, out acik);

			// Colour continuation is editable only when ConOrd is "E". Only "E" or "H" is pushed
			// into the dropdown. For "E" the stored lot, date and description are restored and
			// enabled.
			if (ConOrd.Equals("E"))
			{
				if (renkDev.Equals("E") || renkDev.Equals("H"))
					(e.Item.FindControl("cmbRenkDev") as DropDownList).Text = renkDev;

				if (renkDev.Equals("E"))
				{
					(e.Item.FindControl("txtParNo") as RCTextEdit).Text = parNo;
					(e.Item.FindControl("txtUreTar") as RCDateTimeEdit).Text = ureTar;
					(e.Item.FindControl("txtAcik") as TextBox).Text = acik;

					(e.Item.FindControl("txtParNo") as RCTextEdit).Enabled = true;
					(e.Item.FindControl("txtUreTar") as RCDateTimeEdit).Enabled = true;
					(e.Item.FindControl("txtAcik") as TextBox).Enabled = true;

					(e.Item.FindControl("txtParNo") as RCTextEdit).BackColor = System.Drawing.Color.White;
					(e.Item.FindControl("txtUreTar") as RCDateTimeEdit).BackColor = System.Drawing.Color.White;
					(e.Item.FindControl("txtAcik") as TextBox).BackColor = System.Drawing.Color.White;

				}
			}
			else
			{
				(e.Item.FindControl("cmbRenkDev") as DropDownList).Enabled = false;
			}
			// Shown extra discount is ZD63 plus the stored zd64 and zd66, the reverse of
			// calcExDisc. For example, 5 + 10 + 3 gives 18.
			double zd63 = Convert.ToDouble(parseCondition("ZD63", custCode, itemCode, resCust).Rows[0]["TUTAR"]);
			double eksIsk = zd63 + zd64 + zd66;	// ekstra iskonto
			(e.Item.FindControl("dblblEksIsk") as RCNumericEdit).Text = Convert.ToString(eksIsk);

			// stok standart vade
			int stdVade = 0;
			string vadTari = string.Empty;
			// There are three cases. "H" gives standard days, which are ZD67 TUTAR plus the stored
			// extra days (30 + 15 = 45), with a date that many days from now. "E" uses the stored
			// date, and the day count is the whole days until it. No stored choice falls to the
			// condition row below.
			if (sabVad.Equals("E") || sabVad.Equals("H"))
				(e.Item.FindControl("cmbSabVade") as DropDownList).Text = sabVad;

			if (sabVad.Equals("H"))
			{
				stdVade = Convert.ToInt32(parseCondition("ZD67", custCode, itemCode, resCust).Rows[0]["TUTAR"]) + extDue;
				(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Text = Convert.ToString(stdVade);
				(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Text = DateTime.Now.AddDays(stdVade).ToString("dd.MM.yyyy");
				(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Enabled = true;
				(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Enabled = false;
				(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).BackColor = System.Drawing.Color.White;
				(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).BackColor = System.Drawing.SystemColors.ControlLight;
			}
			else if (sabVad.Equals("E"))
			{
				vadTari = (e.Item.FindControl("hdnOdeTar") as HiddenField).Value;
				(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Text = Convert.ToDateTime(vadTari).ToString("dd.MM.yyyy");
				(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Text = Convert.ToDateTime(vadTari).Subtract(DateTime.Now).Days.ToString();
				(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Enabled = false;
				(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Enabled = true;
				(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).BackColor = System.Drawing.SystemColors.ControlLight;
				(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).BackColor = System.Drawing.Color.White;
			}
			else
			{
				// With Etics "E", a VADE_TARIHI on the condition switches the row to a fixed date.
				// The fallback row carries today as VADE_TARIHI, so a line with no matching
				// condition becomes fixed-due today.
				DataRow condinfoRow = parseCondition("ZD67", custCode, itemCode, resCust).Rows[0];
				if (Etics.Equals("E"))
				{
					vadTari = Convert.ToString(condinfoRow["VADE_TARIHI"]);
					if (Dorlevel.Core.RCCoreLib.Assigned(vadTari))
					{
						(e.Item.FindControl("cmbSabVade") as DropDownList).Text = "E";
						(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Text = Convert.ToDateTime(vadTari).ToString("dd.MM.yyyy");
						(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Text = Convert.ToDateTime(vadTari).Subtract(DateTime.Now).Days.ToString();
						(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Enabled = false;
						(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Enabled = true;
						(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).BackColor = System.Drawing.SystemColors.ControlLight;
						(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).BackColor = System.Drawing.Color.White;
					}
					else
					{
						// Without a condition date, the same standard-days rule as the "H" branch
						// applies.
						stdVade = Convert.ToInt32(condinfoRow["TUTAR"]) + extDue;
						(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Text = Convert.ToString(stdVade);
						(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Text = DateTime.Now.AddDays(stdVade).ToString("dd.MM.yyyy");
					}
				}
				else
				{
					// stok standart vade        
					stdVade = Convert.ToInt32(condinfoRow["TUTAR"]) + extDue;
					(e.Item.FindControl("dblblOdeGun") as RCNumericEdit).Text = Convert.ToString(stdVade);
					(e.Item.FindControl("txtOdeTar") as RCDateTimeEdit).Text = DateTime.Now.AddDays(stdVade).ToString("dd.MM.yyyy");
				}
			}
		}
	}

	/// <summary>
	/// Walks the priority tables for condName in ONCELIK order. Each field of a table compares its
	/// column, through an IN subselect, with the matching column of the customer, item or
	/// receiving-customer record. Group and shipping-point fields compare with fixed values. "OZEL"
	/// fields compare equal to ShipCond. The first table that returns rows wins, and a default row
	/// is added when none match.
	/// </summary>
	DataTable getCondition(string condName, string custCode, string itemCode, string resCust)
	{
		string query = "SELECT * FROM WBR_KOSULONCELIK WHERE KOSUL_ADI = '" + condName + "' ORDER BY ONCELIK";
		DataTable dtPriority = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
		DataTable dtCurPr, dtRes = new DataTable();
		const string clCust = "CASABIT WHERE CARI_KOD = '";
		string qCustCode = clCust + sqlText(custCode) + "')";
		string qItemCode = "STSABIT WHERE STOK_KODU = '" + sqlText(itemCode) + "')";
		string qResCust = clCust + sqlText(resCust) + "')";
		foreach (DataRow qRow in dtPriority.Rows)
		{
			query = "SELECT * FROM WBR_KOSULTABLO WHERE TABLO = '" + qRow["TABLO"].ToString() + "' ORDER BY SIRA_NO";

			dtCurPr = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;

			query = "SELECT * FROM WBR_" + condName + " WHERE TABLO ='" + qRow["TABLO"].ToString() + "' AND ";
			foreach (DataRow curRow in dtCurPr.Rows)
			{
				if (curRow["SAHA"].ToString().Equals("MALZEME_GRUBU") && Etics.Equals("E"))
				{
					query += "MALZEME_GRUBU = '6H' AND ";
					continue;
				}
				else if (curRow["SAHA"].ToString().Equals("SEVKIYAT_NOKTASI"))
				{
					query += "SEVKIYAT_NOKTASI = '6012' AND ";
				}
				else
				{
					query += curRow["SAHA"].ToString() + " IN (SELECT " + curRow["DENK_SAHA"].ToString() + " FROM ";
					switch (curRow["SAHA_TURU"].ToString())
					{
						case "CARI":
							query += qCustCode;
							break;
						case "STOK":
							query += qItemCode;
							break;
						case "SIPARIS":
							query += qResCust;
							break;
						case "OZEL":
							{
								query = query.Remove(query.LastIndexOf("IN (SELECT"));
								query += "= '" + sqlText(ShipCond) + "'";
							}
							break;
					}
					query += " AND ";
				}

			}
			query += "CAST('" + DateTime.Now.ToString("MM.dd.yyyy") + "' AS DATETIME) " +
				"BETWEEN GECERLILIK_BASLANGICI AND GECERLILIK_SONU";
			dtRes = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;

			if (dtRes.Rows.Count > 0)
				break;
		}
		if (dtRes.Rows.Count == 0)
		{
			DataRow newRow = dtRes.NewRow();
			newRow["TUTAR"] = 0;
			newRow["PARA_BIRIMI"] = "TRY";
			newRow["TURU"] = 0;
			newRow["OLCU_MIKTARI"] = "1";
			dtRes.Rows.Add(newRow);
		}
		return dtRes;
	}

	/// <summary>
	/// Like getCondition, but each table's fields are packed in order inside VAKEY. For fields of
	/// length 10 and 18, the first compares SUBSTRING(VAKEY,1,10) and the second
	/// SUBSTRING(VAKEY,11,18). Lookups use LIKE '%'+ISNULL(value,'-')+'%', so a missing lookup
	/// value compares with '-'. Tables are tried in ONCELIK order, and the first one with rows
	/// wins.
	/// </summary>
	DataTable parseCondition(string condName, string custCode, string itemCode, string resCust)
	{
		string query = "SELECT * FROM WBR_KOSULONCELIK WITH(NOLOCK) WHERE KOSUL_ADI = '" + condName + "' ORDER BY ONCELIK";
		DataTable dtPriority = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
		DataTable dtCurPr, dtRes = new DataTable();
		const string clCust = "CASABIT WHERE CARI_KOD = '";
		string qCustCode = clCust + sqlText(custCode) + "'),'-')";
		string qItemCode = "STSABIT WHERE STOK_KODU = '" + sqlText(itemCode) + "'),'-')";
		string qResCust = clCust + sqlText(resCust) + "'),'-')";
		foreach (DataRow qRow in dtPriority.Rows)
		{
			query = "SELECT * FROM WBR_KOSULTABLO WITH(NOLOCK) WHERE TABLO = '" + qRow["TABLO"].ToString() + "' ORDER BY SIRA_NO";

			dtCurPr = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;

			query = "SELECT * FROM WBR_" + condName + " WHERE TABLO = '" + qRow["TABLO"].ToString() + "' AND ";
			int pos = 1;
			foreach (DataRow curRow in dtCurPr.Rows)
			{
				if (curRow["SAHA"].ToString().Equals("MALZEME_GRUBU") && Etics.Equals("E"))
				{
					query += @"RTRIM(SUBSTRING(VAKEY," + pos + "," + curRow["UZUNLUK"].ToString() +
						")) = '6H' AND ";
					// These two fields advance the position by fixed widths of 2 and 4, not by
					// UZUNLUK.
					pos = pos + 2;
					continue;
				}
				else if (curRow["SAHA"].ToString().Equals("SEVKIYAT_NOKTASI"))
				{
					query += @"RTRIM(SUBSTRING(VAKEY," + pos + "," + curRow["UZUNLUK"].ToString() +
						")) = '6012' AND ";
					pos = pos + 4;
				}
				else
				{
					query += @"RTRIM(SUBSTRING(VAKEY," + pos + "," + curRow["UZUNLUK"].ToString() +
						")) LIKE '%' + ISNULL((SELECT " + curRow["DENK_SAHA"].ToString() + " FROM ";
					pos = pos + Convert.ToInt32(curRow["UZUNLUK"]);
					switch (curRow["SAHA_TURU"].ToString())
					{
						case "CARI":
							query += qCustCode + "+ '%'";
							break;
						case "STOK":
							query += qItemCode + "+ '%'";
							break;
						case "SIPARIS":
							query += qResCust + "+ '%'";
							break;
						case "OZEL":
							{
								// The LIKE and its lookup are cut off. The position was already
								// advanced, and the column is then compared equal to ShipCond.
								query = query.Remove(query.LastIndexOf("LIKE"));
								query += "= '" + sqlText(ShipCond) + "'";
							}
							break;
					}
					query += " AND ";
				}

			}

			// Only rows valid today and not marked in SILME are kept, newest start first, so
			// Rows[0] is the most recently started rule.
			query += "CAST('" + DateTime.Now.ToString("MM.dd.yyyy") + "' AS DATETIME) " +
				"BETWEEN GECERLILIK_BASLANGICI AND GECERLILIK_SONU";
			query += " AND SILME IS NULL";
			query += " ORDER BY GECERLILIK_BASLANGICI DESC";
			dtRes = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;

			if (dtRes.Rows.Count > 0)
				break;
		}
		if (dtRes.Rows.Count == 0)
		{
			// Columns are created here when no query ran, for example when no priority row exists.
			// That keeps the default row and every caller's Rows[0] access working.
			if (dtRes.Columns.Count == 0)
				foreach (string colName in new string[] { "TUTAR", "PARA_BIRIMI", "TURU", "OLCU_MIKTARI", "VADE_TARIHI" })
					dtRes.Columns.Add(colName, typeof(object));
			DataRow newRow = dtRes.NewRow();
			newRow["TUTAR"] = 0;
			newRow["PARA_BIRIMI"] = "TRY";
			newRow["TURU"] = 0;
			newRow["OLCU_MIKTARI"] = "1";
			newRow["VADE_TARIHI"] = DateTime.Today;
			dtRes.Rows.Add(newRow);
		}
		return dtRes;
	}

	/// <summary>
	/// Snapshot of one row's inputs, built by getItemQuantities (fully) or
	/// getSelectedItemQuantities (index, code and quantity only). OnGetPostDataTable consumes it.
	/// </summary>
	class DetailedItem
	{
		int itemIndex;
		string itemCode;
		double quantity;
		double disc1;
		string constantDue;
		short paymentDay;
		string dueDate;
		double cost;
		double disc2;
		double disc3;
		double zd64;
		double zd66;
		string zd6A;
		int extraDueDays;
		string colorContinuation;
		string serialNo;
		string productionDate;
		string description;
		string fxType;
		double fxPrice;
		public DetailedItem()
		{
		}

		public int ItemIndex
		{
			get { return itemIndex; }
			set { itemIndex = value; }
		}
		public string ItemCode
		{
			get { return itemCode; }
			set { itemCode = value; }
		}
		public double Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}
		public double Discount1
		{
			get { return disc1; }
			set { disc1 = value; }
		}
		public string ConstantDue
		{
			get { return constantDue; }
			set { constantDue = value; }
		}
		public short PaymentDay
		{
			get { return paymentDay; }
			set { paymentDay = value; }
		}
		public string DueDate
		{
			get { return dueDate; }
			set { dueDate = value; }
		}
		public double Cost
		{
			get { return cost; }
			set { cost = value; }
		}
		public double Discount2
		{
			get { return disc2; }
			set { disc2 = value; }
		}
		public double Discount3
		{
			get { return disc3; }
			set { disc3 = value; }
		}

		public double DiscZd64
		{
			get { return zd64; }
			set { zd64 = value; }
		}
		public double DiscZd66
		{
			get { return zd66; }
			set { zd66 = value; }
		}
		public string FlagZd6A
		{
			get { return zd6A; }
			set { zd6A = value; }
		}
		public int ExtraDueDays
		{
			get { return extraDueDays; }
			set { extraDueDays = value; }
		}
		public string ColorContinuation
		{
			get { return colorContinuation; }
			set { colorContinuation = value; }
		}
		public string SerialNo
		{
			get { return serialNo; }
			set { serialNo = value; }
		}
		public string ProductionDate
		{
			get { return productionDate; }
			set { productionDate = value; }
		}
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public string FxType
		{
			get { return fxType; }
			set { fxType = value; }
		}
		public double FxPrice
		{
			get { return fxPrice; }
			set { fxPrice = value; }
		}
	}

	/// <summary>
	/// Stored in ViewState through ItemInfoHT, which is why it is serializable.
	/// </summary>
	[Serializable]
	class ItemExtraInfo
	{
		private string itemCode;
		private string groupCode;
		private string code1;
		private string code2;
		private string code4;
		private string code5;
		private string measurementUnit;

		public string ItemCode
		{
			get { return itemCode; }
			set { itemCode = value; }
		}
		public string GroupCode
		{
			get { return groupCode; }
			set { groupCode = value; }
		}
		public string Code1
		{
			get { return code1; }
			set { code1 = value; }
		}
		public string Code2
		{
			get { return code2; }
			set { code2 = value; }
		}
		public string Code4
		{
			get { return code4; }
			set { code4 = value; }
		}
		public string Code5
		{
			get { return code5; }
			set { code5 = value; }
		}
		public string MeasurementUnit
		{
			get { return measurementUnit; }
			set { measurementUnit = value; }
		}
	}

	/// <summary>
	/// Splits the extra discount above ZD63: the first 10 points go to zd64 and the remainder to
	/// zd66. With ZD63 = 5 and eksIsk = 18, the difference of 13 gives 10 and 3. Anything at or
	/// below ZD63 gives 0 and 0.
	/// </summary>
	void calcExDisc(double zd63, double eksIsk, out double zd64, out double zd66)
	{
		double eksFarki;
		if (eksIsk > zd63)
		{
			eksFarki = eksIsk - zd63;
			if (eksFarki > 10)
			{
				zd64 = 10;
				zd66 = eksFarki - 10;
			}
			else
			{
				zd64 = eksFarki;
				zd66 = 0;
			}
		}
		else
		{
			zd64 = 0;
			zd66 = 0;
		}
	}

	/// <summary>
	/// A longer term than zd67 stores the difference and flags "E"; for example, 45 against 30
	/// gives 15 and "E". A shorter term flags "E" with 0 extra days. Equal terms give 0 and "H".
	/// </summary>
	void calcDueDays(int zd67, short vadGun, out int extraVad, out string zd6A)
	{
		if (vadGun > zd67)
		{
			extraVad = (vadGun - zd67);
			zd6A = "E";
		}
		else if (vadGun < zd67)
		{
			extraVad = 0;
			zd6A = "E";
		}
		else
		{
			extraVad = 0;
			zd6A = "H";
		}
	}
	/// <summary>
	/// One Update per row, with currentItemToPost set before each Navigate so the handlers post
	/// that row. As a side effect, getItemQuantities refreshes colContFilled and dueDateFilled.
	/// </summary>
	public void SaveUIData()
	{
		Hashtable items = getItemQuantities();
		foreach (DetailedItem item in items.Values)
		{
			currentItemToPost = item;
			ActiveDataSource.Navigate(DBNavigation.Update);
		}
	}

	/// <summary>
	/// For "H", the day count is posted and the due date is now plus those days. Otherwise both
	/// come from DueDate, and the day count truncates to whole days. A date 9.4 days ahead posts 9.
	/// </summary>
	private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
	{
		if (currentItemToPost != null)
		{
			AdditionalColumnsAndValues.Add("STOK_KODU", currentItemToPost.ItemCode);
			AdditionalColumnsAndValues.Add("STHAR_GCMIK", currentItemToPost.Quantity);
			AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
			AdditionalColumnsAndValues.Add("STHAR_SATISK", currentItemToPost.Discount1);
			AdditionalColumnsAndValues.Add("STHAR_SATISK2", currentItemToPost.Discount2);
			AdditionalColumnsAndValues.Add("STRA_SATISK3", currentItemToPost.Discount3);
			if (currentItemToPost.ConstantDue.Equals("H"))
			{
				AdditionalColumnsAndValues.Add("STHAR_ODEGUN", currentItemToPost.PaymentDay);
				AdditionalColumnsAndValues.Add("VADE_TARIHI", DateTime.Now.AddDays(currentItemToPost.PaymentDay).ToShortDateString());
			}
			else
			{
				AdditionalColumnsAndValues.Add("STHAR_ODEGUN", Convert.ToDateTime(currentItemToPost.DueDate).Subtract(DateTime.Now).Days);
				AdditionalColumnsAndValues.Add("VADE_TARIHI", Convert.ToDateTime(currentItemToPost.DueDate));
			}

			AdditionalColumnsAndValues.Add("EKALAN",
				genAddField(currentItemToPost.DiscZd64, currentItemToPost.DiscZd66, currentItemToPost.FlagZd6A,
					currentItemToPost.ExtraDueDays, currentItemToPost.SerialNo, currentItemToPost.ProductionDate));

			AdditionalColumnsAndValues.Add("EKALAN1",
				genAddField1(currentItemToPost.ColorContinuation, currentItemToPost.ConstantDue, currentItemToPost.Description));
			// VAT rate posted as a fixed 18 for every line.
			AdditionalColumnsAndValues.Add("STHAR_KDV", 18);

			// A foreign-currency line posts its currency number and foreign price. A TRY line
			// posts Cost as the gross price.
			if (!currentItemToPost.FxType.Equals("TRY"))
			{
				AdditionalColumnsAndValues.Add("STHAR_DOVTIP", getFxTypeNo(currentItemToPost.FxType));
				AdditionalColumnsAndValues.Add("STHAR_DOVFIAT", currentItemToPost.FxPrice);
			}
			else
			{
				AdditionalColumnsAndValues.Add("STHAR_BF", currentItemToPost.Cost);
			}
			// Net price applies the three discounts in turn. For example, Cost 100 with 10, 5 and
			// 0 gives 100 × 0.9 × 0.95 × 1 = 85.5.
			AdditionalColumnsAndValues.Add("STHAR_NF", currentItemToPost.Cost * ((100 - currentItemToPost.Discount1) / 100) * ((100 - currentItemToPost.Discount2) / 100) * ((100 - currentItemToPost.Discount3) / 100));
			AdditionalColumnsAndValues.Add("STHAR_GCMIK2", GetWeightedAmount(currentItemToPost.ItemCode, currentItemToPost.Quantity));
		}

	}


	/// <summary>
	/// Rows[0] requires a KUR row whose ISIM equals the currency name.
	/// </summary>
	int getFxTypeNo(string fxType)
	{
		string query = "SELECT SIRA FROM DORLEVEL..KUR WITH(NOLOCK) WHERE ISIM = '" + sqlText(fxType) + "'";
		DataTable dt = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
		return Convert.ToInt32(dt.Rows[0]["SIRA"]);
	}

	/// <summary>
	/// Doubles single quotes, so A'B becomes A''B, and passes null through unchanged.
	/// </summary>
	string sqlText(string value)
	{
		return value == null ? value : value.Replace("'", "''");
	}

	/// <summary>
	/// Layout is "!I{zd64}!P{zd66}#{zd6A}!E{extDue}S#{parNo}D#{ureTar}". For example, 10, 3, "E",
	/// 15, "L1" and an empty date give "!I10!P3#E!E15S#L1D#".
	/// </summary>
	string genAddField(double zd64, double zd66, string zd6A, int extDue, string parNo, string ureTar)
	{
		string ek_alan = string.Empty;
		ek_alan = "!I" + Convert.ToString(zd64) + "!P" + Convert.ToString(zd66) + "#" + zd6A
		 + "!E" + Convert.ToString(extDue) + "S#" + parNo + "D#" + ureTar;

		return ek_alan;
	}

	/// <summary>
	/// Each value is the text between its marker and the next, found by first occurrence. An
	/// earlier field must not contain a later marker, such as "#" in zd6A or "D#" in parNo. Numbers
	/// are read in the same culture that genAddField wrote them.
	/// </summary>
	void parseAddField(string ekalan, out double zd64, out double zd66, out string zd6A
		, out int extDue, out string parNo, out string ureTar)
	{
		zd64 = Convert.ToDouble(ekalan.Remove(ekalan.IndexOf("!P")).Substring(ekalan.IndexOf("!I") + 2));
		zd66 = Convert.ToDouble(ekalan.Remove(ekalan.IndexOf("#")).Substring(ekalan.IndexOf("!P") + 2));
		zd6A = ekalan.Remove(ekalan.IndexOf("!E")).Substring(ekalan.IndexOf("#") + 1);
		extDue = Convert.ToInt32(ekalan.Remove(ekalan.IndexOf("S#")).Substring(ekalan.IndexOf("!E") + 2));
		parNo = ekalan.Remove(ekalan.IndexOf("D#")).Substring(ekalan.IndexOf("S#") + 2);
		ureTar = ekalan.Substring(ekalan.IndexOf("D#") + 2);
	}

	/// <summary>
	/// Layout is "#{renkDev}?{sabVad}`{acik}"; for example, "E", "H" and "note" give "#E?H`note".
	/// </summary>
	string genAddField1(string renkDev, string sabVad, string acik)
	{
		string ek_alan1 = string.Empty;
		ek_alan1 = "#" + renkDev + "?" + sabVad
		  + "`" + acik;
		return ek_alan1;
	}
	/// <summary>
	/// Splits on the first "?" and the first backtick, so the description may contain anything, but
	/// the two flags must not contain those characters.
	/// </summary>
	void parseAddField1(string ekalan1, out string renkDev, out string sabVad, out string acik)
	{
		renkDev = ekalan1.Remove(ekalan1.IndexOf("?")).Substring(ekalan1.IndexOf("#") + 1);
		sabVad = ekalan1.Remove(ekalan1.IndexOf("`")).Substring(ekalan1.IndexOf("?") + 1);
		acik = ekalan1.Substring(ekalan1.IndexOf("`") + 1);
	}

	/// <summary>
	/// Transport cost is the ZL62 condition, with the delivery customer in the receiving-customer
	/// slot. It yields TUTAR 0 when nothing matches.
	/// </summary>
	public DataTable CalcTransportCost(string itemCode, string delCust)
	{
		return parseCondition("ZL62", (Page as IB2BContainer).CustomerCode, itemCode, delCust);
	}

	/// <summary>
	/// Reads every visible row's inputs and recomputes ZD63 and ZD67 from the conditions. It splits
	/// the extra discount and derives extra due days, and it sets the two validation flags. The
	/// result is keyed by hdnIncKeyNo. When a row's key is empty, the previous row's id, initially
	/// 1, is reused.
	/// </summary>
	Hashtable getItemQuantities()
	{
		Hashtable ht = new Hashtable();
		int id = 1;
		double zd63 = 0;
		double zd64 = 0.0, zd66 = 0.0;
		double discountEx = 0.0;
		int zd67 = 0;
		short vadGun = 0;
		int extraVad = 0;
		string zd6A = "H";

		string rc = (Page as IB2BContainer).CustomerCode;
		string vadeDate = string.Empty;
		string fiy, fyType, fyOn;

		if (dlItems.Visible)
		{
			colContFilled = true;
			dueDateFilled = true;
			for (int i = 0; i < dlItems.Items.Count; i++)
			{
				// Per-row reset, so due values from one row do not carry into the next.
				vadGun = 0;
				extraVad = 0;
				zd6A = "H";
				string cs = "H";
				vadeDate = string.Empty;
				string resCust = (dlItems.Items[i].FindControl("hdnTesAl") as HiddenField).Value;
				string itemCode = (dlItems.Items[i].FindControl("lblItemCode") as RCDBLabel).Text;
				zd63 = Convert.ToDouble(parseCondition("ZD63", rc, itemCode, resCust).Rows[0]["TUTAR"]);
				string eksis = (dlItems.Items[i].FindControl("dblblEksIsk") as RCNumericEdit).Text;
				discountEx = Dorlevel.Core.RCCoreLib.Assigned(eksis) ? Convert.ToDouble(eksis) : 0;
				calcExDisc(zd63, discountEx, out zd64, out zd66);

				cs = (dlItems.Items[i].FindControl("cmbSabVade") as DropDownList).SelectedValue;
				if (cs.Equals("H"))
				{
					zd67 = Convert.ToInt32(parseCondition("ZD67", rc, itemCode, resCust).Rows[0]["TUTAR"]);
					string vadGunTxt = (dlItems.Items[i].FindControl("dblblOdeGun") as RCNumericEdit).Text;
					if (Dorlevel.Core.RCCoreLib.Assigned(vadGunTxt))
						vadGun = (dlItems.Items[i].FindControl("dblblOdeGun") as RCNumericEdit).ValueShort;
					// Extra days and flag are computed only for standard terms. Fixed-date rows
					// keep extraVad 0 and zd6A "H".
					calcDueDays(zd67, vadGun, out extraVad, out zd6A);
				}
				else
				{
					if (cs.Equals("E"))
						vadeDate = (dlItems.Items[i].FindControl("txtOdeTar") as RCDateTimeEdit).Text;
				}
				object objIFIdCntr = (dlItems.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value;
				if (Dorlevel.Core.RCCoreLib.Assigned(objIFIdCntr))
					id = Convert.ToInt32(objIFIdCntr);
				fyType = ((dlItems.Items[i].FindControl("dblblDovTip") as RCDBLabel).Text);
				fiy = ((dlItems.Items[i].FindControl("dblblFiy") as RCDBNumberLabel).Text);
				// A TRY line gets foreign price 0.
				fyOn = fyType.Equals("TRY") ? "0.0" : (dlItems.Items[i].FindControl("dblblDovFiy") as RCDBNumberLabel).Text;
				ht.Add(
					id,
					new DetailedItem()
					{
						ItemIndex = id,
						ItemCode = itemCode,
						Quantity = Dorlevel.Core.RCCoreLib.Assigned((dlItems.Items[i].FindControl("txtMik") as RCNumericEdit).Text) ?
						(dlItems.Items[i].FindControl("txtMik") as RCNumericEdit).ValueDouble : 1,
						Discount1 = Convert.ToDouble((dlItems.Items[i].FindControl("dblblStaIsk") as RCDBNumberLabel).Text),
						PaymentDay = vadGun,
						Cost = Convert.ToDouble(fiy),
						Discount2 = discountEx,
						Discount3 = Convert.ToDouble((dlItems.Items[i].FindControl("dblblPriIsk") as RCDBNumberLabel).Text),
						DiscZd64 = zd64,
						DiscZd66 = zd66,
						FlagZd6A = zd6A,
						ExtraDueDays = extraVad,
						ColorContinuation = (dlItems.Items[i].FindControl("cmbRenkDev") as DropDownList).SelectedValue,
						SerialNo = (dlItems.Items[i].FindControl("txtParNo") as RCTextEdit).Text,
						ProductionDate = (dlItems.Items[i].FindControl("txtUreTar") as RCDateTimeEdit).Text,
						Description = (dlItems.Items[i].FindControl("txtAcik") as TextBox).Text,
						FxType = fyType,
						FxPrice = Convert.ToDouble(fyOn),
						ConstantDue = cs,
						DueDate = (Dorlevel.Core.RCCoreLib.Assigned(vadeDate)) ? vadeDate : DateTime.Now.ToString("dd.MM.yyyy")
					}
				);
				// A row with continuation "E" and no lot, date or description clears
				// colContFilled. A fixed-due row without a date clears dueDateFilled, even though
				// its DueDate was defaulted to today.
				DetailedItem tmpColor = ht[id] as DetailedItem;
				if (tmpColor.ColorContinuation.Equals("E") &&
					!Dorlevel.Core.RCCoreLib.Assigned(tmpColor.ProductionDate) &&
					!Dorlevel.Core.RCCoreLib.Assigned(tmpColor.SerialNo) &&
					!Dorlevel.Core.RCCoreLib.Assigned(tmpColor.Description))
					colContFilled = false;
				if (tmpColor.ConstantDue.Equals("E") && !Dorlevel.Core.RCCoreLib.Assigned(vadeDate))
					dueDateFilled = false;
			}
		}

		return ht;
	}

	/// <summary>
	/// Unit weight times quantity, e.g. 2.5 × 4 = 10. It is 0 when the item is not found.
	/// </summary>
	double GetWeightedAmount(string code, double amount)
	{
		string query = "SELECT BIRIM_AGIRLIK FROM STSABIT WHERE STOK_KODU = '" + sqlText(code) + "'";
		DataTable dt = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
		double weightAmt = 0;
		if (dt.Rows.Count > 0)
			weightAmt = Convert.ToDouble(dt.Rows[0]["BIRIM_AGIRLIK"]);

		return weightAmt * amount;
	}

	#region MyRegion

	public event OnQuantityValueChangeEvent OnQuantityValueChange;
	/// <summary>
	/// Defaults to "Hayır" and is stored on first read. Other code compares it with "E", so the
	/// default behaves as not set.
	/// </summary>
	public string Etics
	{
		get
		{
			if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["Etics"])) ViewState["Etics"] = "Hayır";
			return ViewState["Etics"].ToString();
		}
		set { ViewState["Etics"] = value; }
	}

	/// <summary>
	/// Defaults to "FR" and is compared with "OZEL" condition fields.
	/// </summary>
	public string ShipCond
	{
		get
		{
			if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["ShipCond"])) ViewState["ShipCond"] = "FR";
			return ViewState["ShipCond"].ToString();
		}
		set
		{
			ViewState["ShipCond"] = value;
		}
	}

	/// <summary>
	/// Defaults to "H". Only "E" lets rows edit colour continuation.
	/// </summary>
	public string ConOrd
	{
		get
		{
			if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["ConOrd"])) ViewState["ConOrd"] = "H";
			return ViewState["ConOrd"].ToString();
		}
		set { ViewState["ConOrd"] = value; }
	}

	public override bool GetIsReadOnly()
	{
		return fReadOnly;
	}

	[DefaultValue(false)]
	[Browsable(true)]
	public bool ReadOnly
	{
		get { return fReadOnly; }
		set { fReadOnly = value; }
	}

	protected int NDSDecimal
	{
		get { return NDS[NDSType.Price]; }
	}

	/// <summary>
	/// Inverse of the read-only flag.
	/// </summary>
	protected bool IsVisible
	{
		get { return !GetIsReadOnly(); }
	}
	#endregion
	#region custom events & delegates

	public event OnGetPostDataTable OnDefaultData;
	#endregion

	protected override void Render(HtmlTextWriter writer)
	{
		base.Render(writer);
	}
}
