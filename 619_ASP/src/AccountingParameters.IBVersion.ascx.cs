/*
 * Loads report parameter rows for the report type stored in session key prmRaporTipi and binds
 * them into the grid on the first request. On every load, the rounding table's visibility follows
 * the rounding checkbox. Before rendering, the zero-balance option is enabled only for raporMizan.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.IB.Core.Accounting.UIService;
using Dorlevel.IB.Core.Accounting.POPS;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.DorlevelEnumService.Core;

public partial class NUserControls_NPTemelSet_Accounting_AccountingParameters : System.Web.UI.UserControl
{
	private void Page_Load(object sender, System.EventArgs e)
	{
		if (!IsPostBack)
			ExecuteQuery((eRaporTipi)Convert.ToInt32(((WebFrm)this.Page).Session["prmRaporTipi"]));

		chkVUseAccountRoundingDif.Attributes.Add("onclick", "useRoundDif(this)");
		// The server sets the table's display from the checkbox so it matches after a postback,
		// while the onclick script handles changes in the browser.
		if (!this.chkVUseAccountRoundingDif.Checked)
			tblVBasedRounding.Style["DISPLAY"] = "none";
		else
			tblVBasedRounding.Style.Remove("DISPLAY");
	}

	protected override void OnPreRender(EventArgs e)
	{
		if (rcgdReportParameter.Rows != null)
			if (((WebFrm)this.Page).Session["prmRaporTipi"].ToString() == Convert.ToString((int)eRaporTipi.raporMizan))
				tZeroBalanceReport.Enabled = true;
			else
				tZeroBalanceReport.Enabled = false;

		base.OnPreRender(e);
	}

	protected void rcteAccountCode_OnLookUpFilter(object sender, Dorlevel.WEB.UI.Common.LookupEventArgs e)
	{
		DataTable dt = ((RCTextEdit)sender).DataFilter;
		((RCTextEdit)sender).DataFilter = dt;
	}

	#region ExecuteQuery

	private void ExecuteQuery(eRaporTipi selectedSiralamaTip)
	{
		UIReportParameter oAccount = new UIReportParameter();
		oAccount.ConnectionStringKey = Session["ConnectionString"].ToString();

		int siralamaTipi = Convert.ToInt32(selectedSiralamaTip);
		DataSet dsGrid = oAccount.GetReportDesc(ref siralamaTipi);
		visibleImporState();
		// The grid is bound only when the first table has rows; otherwise it is left untouched.
		if (dsGrid.Tables[0].Rows.Count > 0)
		{
			rcgdReportParameter.DataSource = dsGrid;
			rcgdReportParameter.DataBind();
		}

	}
	#endregion
}
