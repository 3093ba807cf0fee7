/*
 * Shows details for the current B2B customer or for one of the delivery customers linked to it,
 * and exports the list of linked customers as a spreadsheet download. When the form loads, it
 * subscribes to customer-code changes. On activation and on every code change, fillDelCust loads
 * the linked rows through the order BLL's GetSQLDataTable and refills the dropdown. renderCustInfo
 * picks a code from the radio list and binds a single row to the DetailsView. The export re-runs
 * the linked-customer query, renders it through an unbound DataGrid and writes the HTML as the
 * whole response.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DAL.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using System.Web.SessionState;


[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class Customization_Quataza_B2B_QuatazaCustomerInfo : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
	protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rblCust;
	protected ASP.customization_quataza_b2b_controls_weberb2bcustomercode_ascx CustCode;
	protected DropDownList cmbDelCust;
	protected AjaxControlToolkit.ListSearchExtender lstSrc;
	protected Dorlevel.WEB.UI.Common.RCImgButton btnGetInfo;
	protected Dorlevel.WEB.UI.Common.RCImgButton btnExpList;
	protected Panel pnlFilt;
	protected DetailsView custInfo;
	protected System.Web.UI.HtmlControls.HtmlGenericControl pSirket;
	protected System.Web.UI.HtmlControls.HtmlGenericControl pTeslim;
	protected Panel pnlCustOut;
	protected UpdatePanel upCustMain;
	protected Panel pnlContainer;

	/// <summary>The DefaultProfile object created by the ASP.NET runtime.</summary>
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}

	/// <summary>The ASP.global_asax object created by the ASP.NET runtime.</summary>
	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}

	protected override void DoFormLoad(System.Object sender, System.EventArgs e)
	{
		base.DoFormLoad(sender, e);
		// The handler is attached on each DoFormLoad, so the dropdown is rebuilt whenever the
		// customer code control reports a new code.
		base.OnCustomerCodeChanged += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnCustomerCodeChangedEvent(Customization_Quataza_B2B_QuatazaCustomerInfo_OnCustomerCodeChanged);
	}

	private void Customization_Quataza_B2B_QuatazaCustomerInfo_OnCustomerCodeChanged(System.String customerCode)
	{
		fillDelCust();
	}

	protected override void DoActivationDataBind()
	{
		base.DoActivationDataBind();
		fillDelCust();
	}

	private void fillDelCust()
	{
		// With no customer code assigned, the dropdown keeps its old items and the export button
		// keeps its old visibility.
		if (Dorlevel.Core.RCCoreLib.Assigned(CustCode.CustomerCode))
		{
			System.Data.DataTable custs = getDelCusts(CustCode.CustomerCode);

			cmbDelCust.Items.Clear();

			foreach(System.Data.DataRow dr in custs.Rows)
			{
				System.Web.UI.WebControls.ListItem li ;
				
				li = new System.Web.UI.WebControls.ListItem();
			    // The value is column 1 (the customer code), so cmbDelCust.Text later yields that
			    // code for renderCustInfo.
			    li.Value = System.Convert.ToString(dr[1]);
				// Joins columns 0 to 4 with ", ", trimming only the last two; a row ("A Ltd",
				// "120", "Main St", "X  ", "555 ") becomes "A Ltd, 120, Main St, X, 555".
				li.Text = System.Convert.ToString(dr[0]) + ", " + System.Convert.ToString(dr[1]) + ", " + System.Convert.ToString(dr[2]) + ", " + System.Convert.ToString(dr[3]).Trim() + ", " + System.Convert.ToString(dr[4]).Trim();
				cmbDelCust.Items.Add (li);
			}
			
			// Short-circuiting reads Rows[0] only when a row exists, and the button shows only if
			// the first row has an assigned name.
			btnExpList.Visible = custs.Rows.Count > 0 && Dorlevel.Core.RCCoreLib.Assigned(System.Convert.ToString(custs.Rows[0][0]));
		}
	}

	private static String quoteSql(String value)
	{
		// Doubles each single quote so the value stays inside the SQL string literal: "O'Neil"
		// becomes "O''Neil"; null passes through, and concatenating it adds empty text.
		return value == null ? null : value.Replace("'", "''");
	}

	private System.Data.DataTable getDelCusts(String custCode)
	{
		// The WHERE test on the joined table drops unmatched rows, so only customers linked to
		// custCode are returned, sorted by name.
		String sql = "SELECT CARI_ISIM, CASABIT.CARI_KOD, CARI_ADRES, (SELECT SEHIRADI FROM DORLEVEL..SEHIRSABIT WHERE SEHIRKODU = CARI_IL) AS IL, CARI_TEL FROM CASABIT LEFT OUTER JOIN WBR_TESLIMCARI ON CASABIT.CARI_KOD = WBR_TESLIMCARI.TESLIM_CARI WHERE WBR_TESLIMCARI.CARI_KOD = '" + quoteSql(custCode) + "' ORDER BY CARI_ISIM";
		System.Data.DataTable custs = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as System.Data.DataTable;

        return custs;
    }

    	/// <summary>
    	/// The DataField names match the column aliases selected in getDelCusts, in the same order
    	/// as the dropdown text.
    	/// </summary>
    	private System.Web.UI.WebControls.DataGrid nameDelCustColumns(System.Web.UI.WebControls.DataGrid dg)
	{
		System.Web.UI.WebControls.BoundColumn	col;

		col = new System.Web.UI.WebControls.BoundColumn();
		col.HeaderText = "Müşteri Adı";
		col.DataField = "CARI_ISIM";
		dg.Columns.Add(col);

		col = new System.Web.UI.WebControls.BoundColumn();
		col.HeaderText = "Müşteri Kodu";
		col.DataField = "CARI_KOD";
		dg.Columns.Add(col);

        col = new System.Web.UI.WebControls.BoundColumn();
		col.HeaderText = "Adres";
		col.DataField = "CARI_ADRES";
		dg.Columns.Add(col);
		
		col = new System.Web.UI.WebControls.BoundColumn();
		col.HeaderText = "Şehir";
		col.DataField = "IL";
		dg.Columns.Add(col);

        col = new System.Web.UI.WebControls.BoundColumn();
		col.HeaderText = "Telefon";
		col.DataField = "CARI_TEL";
		dg.Columns.Add(col);

		return dg;
	}

	protected override void setInterfaces() {}

	protected void btnGetInfoClick(System.Object sender, ButtonEventArgs e)
	{
	    renderCustInfo();
	}
	
	private void renderCustInfo()
	{
        // "B" selects the logged-in customer's own record; any other radio value uses the code
        // selected in the dropdown.
        Boolean ownCompany = rblCust.Text.Equals("B");
        String custCode = ownCompany ? CustCode.CustomerCode : cmbDelCust.Text;
		String sql = "SELECT CARI_ISIM, CARI_KOD, CARI_ADRES, (SELECT SEHIRADI FROM DORLEVEL..SEHIRSABIT WHERE SEHIRKODU = CARI_IL) AS IL, CARI_TEL, CARI_ILCE, POSTAKODU, FAX, EMAIL, (SELECT BOLGE_KODU + ' - ' + ACIKLAMA FROM WBR_EMAIL WHERE BOLGE_KODU = S_YEDEK1) AS BURO, (SELECT PLAKA + ' - ' + TANIM FROM WBR_PLAKA WHERE PLAKA = RAPOR_KODU5) AS NAK, (SELECT SEVK_KOSULU + ' - ' + TANIM FROM WBR_SEVKKOSUL WHERE SEVK_KOSULU = ACIK2) AS SEVK FROM CASABIT WHERE CARI_KOD = '" + quoteSql(custCode) + "'";
		if (!ownCompany)
		{
			// Adds a check that the chosen delivery code is linked to the current customer, so an
			// unlinked code returns no row.
			sql += " AND CARI_KOD IN (SELECT TESLIM_CARI FROM WBR_TESLIMCARI WHERE CARI_KOD = '" + quoteSql(CustCode.CustomerCode) + "')";
		}
		System.Data.DataTable custs = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as System.Data.DataTable;

        // The view is shown and bound only when a row comes back with an assigned name; otherwise
        // it is hidden without rebinding.
        custInfo.Visible = custs.Rows.Count > 0 && Dorlevel.Core.RCCoreLib.Assigned(System.Convert.ToString(custs.Rows[0][0]));
		
		if (custInfo.Visible)
        {
            custInfo.DataSource = custs;
            custInfo.DataBind();
		}
	}

	protected void btnExpListClick(System.Object sender, ButtonEventArgs e)
	{
		// Queries again instead of reading the dropdown, so the file reflects the database at the
		// time of the click.
		export(getDelCusts(CustCode.CustomerCode));
	}

	private void export(System.Data.DataTable dt)
	{
		System.Web.UI.WebControls.DataGrid dg = new System.Web.UI.WebControls.DataGrid();
		
		// Turning off automatic columns limits the output to the five columns added by
		// nameDelCustColumns.
		dg.AutoGenerateColumns = false;

		dg = nameDelCustColumns(dg);

		dg.DataSource = dt;
		dg.DataBind();

		// Clears buffered page output and headers so that only the rendered table reaches the
		// client.
		Response.Clear();
		Response.ClearHeaders();
		Response.ClearContent();
		Response.ContentEncoding = System.Text.Encoding.GetEncoding("windows-1254");
        Response.Charset = "windows-1254";
		
        // The name is "BIL" plus the current day, month and four-digit year with no separators,
        // then ".xls".
        Response.AppendHeader("Content-Disposition", "attachment;filename=BIL" + DateTime.Now.ToString("ddMMyyyy") + ".xls");
	    Response.ContentType = "application/vnd.xls";
	    
        System.IO.StringWriter stringWrite = new System.IO.StringWriter();
	    System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);
	    dg.RenderControl(htmlWrite);

		
		// The meta tag repeats the windows-1254 charset inside the HTML, so the program that opens
		// the file decodes Turkish characters the same way as the header.
		Response.Write("<meta http-equiv='Content-Type' content='text/html; charset=windows-1254' />" + stringWrite.ToString());
	    // Response.End stops further page processing, so no page markup is appended after the
	    // table.
	    Response.End();
	}

	protected void rblCustChanged(System.Object sender, System.EventArgs e)
    {
        // Switches the panel caption and which of the two elements is displayed, then re-renders
        // the details for the new choice.
        if (rblCust.Text.Equals("B"))
        {
            pnlCustOut.GroupingText = "Şirket Bilgilerim";
            pSirket.Style["display"] = "";
            pTeslim.Style["display"] = "none";
        }
        else
        {
            pnlCustOut.GroupingText = "Teslim Adres Bilgilerim";
            pSirket.Style["display"] = "none";
            pTeslim.Style["display"] = "";
        }
        renderCustInfo();

    }

}
