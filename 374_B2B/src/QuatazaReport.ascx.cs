/*
 * Builds a report page where the user sets filters, runs a SQL query chosen by report type, and
 * shows the result in one of several report controls, with an .xls export of the rendered HTML. On
 * first load the query-string "rpt" value is mapped to a display title stored in lblRapTip. That
 * title is the key matched by getReport, addFilters, renderLastUpdateTime and the run handler's
 * switch, so the same strings must appear in all four. Each query is a base SELECT plus the
 * WHERE/AND/GROUP/ORDER text from addFilters, run through InvokeBll and GetSQLDataTable. The
 * rendered HTML is kept in lblRep.Text, which export and the detail handlers reuse. Two agreement
 * reports send their confirm and reject buttons through a modal whose buttons post back to this
 * page's RaisePostBackEvent.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI;
using WF = Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Protocol = Dorlevel.Integration.Core.Protocol;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Catalog.Catalogs.ERP.WebQuatazaB2B;
using ww = Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using Dorlevel.Packages.QuatazaB2B;
using Dorlevel.WEB.Core;
using Dorlevel.Core.RC;
using System.Data.SqlClient;

    /// <summary>
    /// Implements IPostBackEventHandler so the script built by GetPostBackEventReference(this, ...)
    /// for the modal buttons is delivered to RaisePostBackEvent on this page.
    /// </summary>
    [BWFProgram(104044001, ProgramInfo.ProgramGroupDesc, RightProvider.CUSTOMIZATION, "WBR_RAPORLAR", "Raporlar")]
    [BWFModule(MenuKey.CV_REPORT)]
    public class Customization_Quataza_B2B_QuatazaReport : B2BContainerPage, IPostBackEventHandler
    {
        /// <summary>
        /// Holds the display title of the chosen report; it is set once on first load and read on
        /// every later postback as the report key.
        /// </summary>
        protected Label lblRapTip;
        /// <summary>
        /// Shown only to unlimited users. When visible and unticked, the filters match every
        /// customer code; otherwise CustCode.CustomerCode is used.
        /// </summary>
        protected RCCheckBox chkCustCode;
        protected QuatazaB2BCustomerCode CustCode;
        /// <summary>
        /// Each filter is a checkbox that decides whether addFilters emits its clause, an input
        /// that holds the value, and a table row that translateAndDisplay hides when the report
        /// ignores that filter.
        /// </summary>
        protected CheckBox chkSasNo;
        protected TextBox txtSasNo;
        protected HtmlTableRow trSasNo;
        protected CheckBox chkDate;
        protected RCDateChooser rcdateLB;
        protected RCDateChooser rcdateUB;
        protected HtmlTableRow trDate;
        protected CheckBox chkFatNo;
        protected TextBox txtFatNo;
        protected HtmlTableRow trFatNo;
        protected CheckBox chkTesAl;
        protected TextBox txtTesAl;
        protected HtmlTableRow trTesAl;
        protected CheckBox chkMalAd;
        protected TextBox txtMalAd;
        protected HtmlTableRow trMalAd;
        protected CheckBox chkMalGr;
        protected DropDownList cmbMalGr;
        protected HtmlTableRow trMalGr;
        protected CheckBox chkMusUn;
        protected TextBox txtMusUn;
        protected HtmlTableRow trMusUn;
        protected CheckBox chkDur;
        protected TextBox txtDur;
        protected HtmlTableRow trDur;
        /// <summary>
        /// Only the "Açık Siparişler" report keeps this row visible and reads the box; when ticked
        /// it adds ACIK_MIKTAR &gt; 0.
        /// </summary>
        protected CheckBox chkBekSip;
        protected HtmlTableRow trBekSip;
        protected Button btnGetReport;
        protected Panel pnlFilt;
        protected Button btnExport;
        /// <summary>
        /// Holds the last update time found by renderLastUpdateTime; the aging report uses it as
        /// its reference date.
        /// </summary>
        protected Label lblGunTar;
        protected HtmlTableRow trRap;
        /// <summary>
        /// One control per report type. MakeControlsInvisible hides them all before a run, and the
        /// run handler then shows only the one that matches the title. rptProgPay and rptProgPay2
        /// share a type and show the two parts of the "Hedef Prim" report.
        /// </summary>
        protected QuatazaB2BAgingReport rptAging;
        protected QuatazaB2BCampaignReport rptCampaign;
        protected QuatazaB2BCustomerTransactionReport rptCusTra;
        protected QuatazaB2BDealerSalesReport rptDealSal;
        protected QuatazaB2BInvoicesReport rptInvoices;
        protected QuatazaB2BOpenOrdersReport rptOpenOrd;
        protected QuatazaB2BProgressPaymentReport rptProgPay;
        protected QuatazaB2BProgressPaymentReport rptProgPay2;
        protected QuatazaB2BRiskReport rptRisk;
        protected QuatazaB2BSubdealerSalesReport rptSubSal;
        protected QuatazaB2BWaybillsReport rptWaybills;
        protected QuatazaB2BOrderDeliveryReport rptOrdDel;
        protected QuatazaB2BBFormAgreementReport rptBForm;
        protected QuatazaB2BCPNReport rptCPN;
        protected QuatazaB2BCustomerAgreement rptCustAgree;
        /// <summary>
        /// Wraps the report controls; renderDiv renders it whole for the two-part report. It and
        /// trRap are shown only when the last query returned rows.
        /// </summary>
        protected HtmlGenericControl divRep;
        /// <summary>
        /// Its Text carries the rendered HTML of the current report, which is what export writes
        /// out.
        /// </summary>
        protected Label lblRep;
        protected Panel pnlRepOut;
        protected UpdatePanel upRepMain;
        protected Panel pnlContainer;

        /// <summary>
        /// Runs on every request. First-load setup sits inside the IsPostBack test, while the event
        /// subscriptions below sit outside it because delegates attached in code do not survive
        /// between requests.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);            

            if (!Page.IsPostBack)
            {
                // A missing rpt parameter still goes through translateAndDisplay, whose default
                // case gives "Siparişler".
                if (RCCoreLib.Assigned(Request.QueryString["rpt"]))
                    lblRapTip.Text = translateAndDisplay(Convert.ToString(Request.QueryString["rpt"]));
                else
                    lblRapTip.Text = translateAndDisplay(string.Empty);
		
		// Filled only on first load, so a refill does not reset the user's selection on postback.
		fillGroupCodes();
		
		// The default range covers the whole current year, from 1 January to 31 December, built as
		// dotted day.month.year text and parsed by Convert.ToDateTime.
		rcdateLB.SetValue(Convert.ToDateTime("01.01." + Convert.ToString(System.DateTime.Now.Year)));
                rcdateUB.SetValue(Convert.ToDateTime("31.12." + Convert.ToString(System.DateTime.Now.Year)));

                // Limited users never see the checkbox, so every addFilters case filters them by
                // their own customer code.
                chkCustCode.Visible = B2BWebHelper.IsUnlimitedUser(LogonDetail);
                // On blur an emptied box unticks its filter checkbox, and on focus (below) the
                // checkbox is ticked, so a filter applies while its box has text. The dropdown
                // ticks on onchange instead, because focus alone does not pick a group.
                txtSasNo.Attributes.Add("onblur", "javascript:UncheckFilter('" +txtSasNo.ClientID+ "', '" +chkSasNo.ClientID+ "')");
                txtFatNo.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtFatNo.ClientID + "', '" + chkFatNo.ClientID + "')");
                txtTesAl.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtTesAl.ClientID + "', '" + chkTesAl.ClientID + "')");
                txtMalAd.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtMalAd.ClientID + "', '" + chkMalAd.ClientID + "')");
                txtMusUn.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtMusUn.ClientID + "', '" + chkMusUn.ClientID + "')");
                txtDur.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtDur.ClientID + "', '" + chkDur.ClientID + "')");
                // UncheckCmbFilter takes the dropdown id first and the checkbox id second.
                cmbMalGr.Attributes.Add("onblur", "javascript:UncheckCmbFilter('" + cmbMalGr.ClientID + "', '" + chkMalGr.ClientID + "')");
                
                txtSasNo.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkSasNo.ClientID + "')");
                txtFatNo.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkFatNo.ClientID + "')");
                txtTesAl.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkTesAl.ClientID + "')");
                txtMalAd.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkMalAd.ClientID + "')");
                txtMusUn.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkMusUn.ClientID + "')");
                txtDur.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkDur.ClientID + "')");
                // CheckCmbFilter takes the checkbox id first and the dropdown id second, the
                // reverse of UncheckCmbFilter. It ticks only when an item other than the
                // placeholder at index 0 is selected.
                cmbMalGr.Attributes.Add("onchange", "javascript:CheckCmbFilter('" + chkMalGr.ClientID + "', '" + cmbMalGr.ClientID + "')");
            }

            // Switching customer hides any shown report, so results for the previous customer are
            // not left on screen.
            OnCustomerCodeChanged += new WF.Core.B2B.Common.OnCustomerCodeChangedEvent(Customization_Quataza_B2B_QuatazaReport_OnCustomerCodeChanged);

            // Detail buttons and grid commands inside the report controls are handled here, so the
            // page can pass its own filter values and then refresh lblRep.Text.
            rptCampaign.Grid.ItemCommand += new DataGridCommandEventHandler(rptCampaign_ItemCommand);
            rptAging.ButtonDetail.Click += new EventHandler(rptAging_ButtonDetailClick);
            rptCusTra.ButtonDetail.Click += new EventHandler(rptCusTra_ButtonDetailClick);
            // The agreement controls raise OK and cancel events; each handler opens a confirm
            // modal instead of acting at once.
            rptBForm.ButtonOkClicked += new BFormReportButtonClickHandler(rptBForm_ButtonOkClicked);
            rptBForm.ButtonCancelClicked += new BFormReportButtonClickHandler(rptBForm_ButtonCancelClicked);
            rptCustAgree.ButtonOkClicked += new CustomerAgreementButtonClickHandler(rptCustAgree_ButtonOkClicked);
            rptCustAgree.ButtonCancelClicked += new CustomerAgreementButtonClickHandler(rptCustAgree_ButtonCancelClicked);
        }

        /// <summary>
        /// Opens the reject confirmation for the customer agreement. The modal's Devam button posts
        /// back with OK_NO and İptal with CANCEL_NO; both reach RaisePostBackEvent, which hands the
        /// argument to the visible agreement control.
        /// </summary>
        private void rptCustAgree_ButtonCancelClicked()
        {
            //Modal da ok button click ettiğimizde DoPostBackEvent yaptırdık ordaki event argümanına göre raisepostbackeventten hangi alert olduğuna bakıp işlem yaptırcaz
            WebModal.ShowQuestion(upRepMain.ContentTemplateContainer, "Onaylamıyorum", "Cari hareket mutabakat formu reddiniz gönderilecektir. Devam etmek istiyor musunuz?",new Button() { ID = "okNo",Text = "Devam",CausesValidation = false }, new Button() { ID = "cancelNo",Text = "İptal",CausesValidation = false }, Page.ClientScript.GetPostBackEventReference(this, OK_NO), Page.ClientScript.GetPostBackEventReference(this, CANCEL_NO));
        }

        /// <summary>
        /// Opens the approve confirmation for the customer agreement, posting OK_YES or CANCEL_YES.
        /// </summary>
        private void rptCustAgree_ButtonOkClicked()
        {
            //Modal da ok button click ettiğimizde DoPostBackEvent yaptırdık ordaki event argümanına göre raisepostbackeventten hangi alert olduğuna bakıp işlem yaptırcaz
            WebModal.ShowQuestion(upRepMain.ContentTemplateContainer, "Onaylıyorum", "Cari hareket mutabakat formu onayınız gönderilecektir. Devam etmek istiyor musunuz?", new Button() { ID = "okYes", Text = "Devam", CausesValidation = false }, new Button() { ID = "cancelYes", Text = "İptal", CausesValidation = false }, Page.ClientScript.GetPostBackEventReference(this, OK_YES), Page.ClientScript.GetPostBackEventReference(this, CANCEL_YES));
        }

        /// <summary>
        /// Reject confirmation for the BA-BS form, using the same button ids and arguments as the
        /// customer agreement reject; RaisePostBackEvent tells the two apart only by which control
        /// is visible.
        /// </summary>
        private void rptBForm_ButtonCancelClicked()
        {
            //Modal da ok button click ettiğimizde DoPostBackEvent yaptırdık ordaki event argümanına göre raisepostbackeventten hangi alert olduğuna bakıp işlem yaptırcaz
            WebModal.ShowQuestion(upRepMain.ContentTemplateContainer, "Onaylamıyorum", "BA-BS mutabakat formu reddiniz gönderilecektir. Devam etmek istiyor musunuz?", new Button() { ID = "okNo", Text = "Devam", CausesValidation = false }, new Button() { ID = "cancelNo", Text = "İptal", CausesValidation = false }, Page.ClientScript.GetPostBackEventReference(this, OK_NO), Page.ClientScript.GetPostBackEventReference(this, CANCEL_NO));
        }

        /// <summary>
        /// Approve confirmation for the BA-BS form, posting OK_YES or CANCEL_YES.
        /// </summary>
        private void rptBForm_ButtonOkClicked()
        {
            //Modal da ok button click ettiğimizde DoPostBackEvent yaptırdık ordaki event argümanına göre raisepostbackeventten hangi alert olduğuna bakıp işlem yaptırcaz
            WebModal.ShowQuestion(upRepMain.ContentTemplateContainer, "Onaylıyorum", "BA-BS mutabakat formu onayınız gönderilecektir. Devam etmek istiyor musunuz?", new Button() { ID = "okYes", Text = "Devam", CausesValidation = false }, new Button() { ID = "cancelYes", Text = "İptal", CausesValidation = false }, Page.ClientScript.GetPostBackEventReference(this, OK_YES), Page.ClientScript.GetPostBackEventReference(this, CANCEL_YES));
        }

        /// <summary>
        /// Registers the four client functions that the attributes added in DoFormLoad call. This
        /// runs on every request, not only the first, so the script blocks go out with every
        /// render.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            registerUncheckFilterScript();
            registerUncheckCmbFilterScript();
            
            registerCheckFilterScript();
            registerCheckCmbFilterScript();
        }

        /// <summary>
        /// Defines UncheckFilter(textId, checkboxId), which unticks the checkbox when the text box
        /// value is empty. The key check keeps a second copy of the block from being emitted.
        /// </summary>
        void registerUncheckFilterScript()
        {
            string uncheckFilterJs = "<script language=\"javascript\" type=\"text/javascript\">function UncheckFilter(id1,id2)\r\n        {\r\n              var txtBox = document.getElementById(id1);\r\n              var chkBox = document.getElementById(id2);\r\n              var txtVal = txtBox.value;\r\n              if (txtVal == '')\r\n              {\r\n                  chkBox.checked = false;\r\n              }\r\n        }</script>";            
            if (!Page.ClientScript.IsClientScriptBlockRegistered("UncheckFilterJs"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "UncheckFilterJs", uncheckFilterJs);
        }

        /// <summary>
        /// Defines UncheckCmbFilter(dropdownId, checkboxId). It compares the selected item's text
        /// with the placeholder text added in fillGroupCodes, so the two literals must match.
        /// </summary>
        void registerUncheckCmbFilterScript()
        {
            string uncheckCmbFilterJs = "<script language=\"javascript\" type=\"text/javascript\">function UncheckCmbFilter(id1,id2)\r\n        {\r\n              var cmbBox = document.getElementById(id1);\r\n              var chkBox = document.getElementById(id2);\r\n              var selText = cmbBox.options[cmbBox.selectedIndex].text;\r\n              if (selText == 'Se\u00e7iniz...')\r\n              {\r\n                  chkBox.checked = false;\r\n              }\r\n        }</script>";
            if (!Page.ClientScript.IsClientScriptBlockRegistered("UncheckCmbFilterJs"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "UncheckCmbFilterJs", uncheckCmbFilterJs);
        }
        
        /// <summary>
        /// Defines CheckFilter(checkboxId), which ticks the checkbox without any test.
        /// </summary>
        void registerCheckFilterScript()
        {
            string checkFilterJs = "<script language=\"javascript\" type=\"text/javascript\">function CheckFilter(id1)\r\n        {\r\n              var chkBox = document.getElementById(id1);\r\n              chkBox.checked = true;\r\n        }</script>";            
            if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckFilterJs"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckFilterJs", checkFilterJs);
        }

        /// <summary>
        /// Defines CheckCmbFilter(checkboxId, dropdownId), which tests selectedIndex rather than
        /// the item text.
        /// </summary>
        void registerCheckCmbFilterScript()
        {
            string checkCmbFilterJs = "<script language=\"javascript\" type=\"text/javascript\">function CheckCmbFilter(id1,id2)\r\n        {\r\n              var cmbBox = document.getElementById(id2);\r\n              if (cmbBox.selectedIndex != 0)\r\n              {\r\n                  var chkBox = document.getElementById(id1);\r\n                  chkBox.checked = true;\r\n              }\r\n        }</script>";
            if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckCmbFilterJs"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckCmbFilterJs", checkCmbFilterJs);
        }

	/// <summary>
	/// Hides every report control. Callers that clear results also hide divRep and trRap, and the
	/// run handler then shows just one control.
	/// </summary>
	private void MakeControlsInvisible()
	{	
		rptAging.Visible = false;
                rptCampaign.Visible = false;
                rptCusTra.Visible = false;                        
                rptDealSal.Visible = false;
                rptInvoices.Visible = false;
                rptOpenOrd.Visible = false;
                rptProgPay.Visible = false;
                rptProgPay2.Visible = false;
                rptRisk.Visible = false;
                rptSubSal.Visible = false;
                rptWaybills.Visible = false;
                rptOrdDel.Visible = false;
                rptBForm.Visible = false;
                rptCPN.Visible = false;
                rptCustAgree.Visible = false;
	}

        /// <summary>
        /// Runs the report named by lblRapTip.Text. It fetches the rows, and only when there are
        /// rows does it refresh the update time, load the matching control and store its HTML in
        /// lblRep.Text. With no rows all controls stay hidden and so does the wrapper.
        /// </summary>
        protected void btnGetReportClick(object sender, EventArgs e)
        {	
		MakeControlsInvisible();
                
		System.Data.DataTable temp = getReport(lblRapTip.Text);
		bool hasRows = temp.Rows.Count > 0;
		
		if (hasRows)
		{
			// Must run before the aging case, which reads lblGunTar.Text as its reference date.
			renderLastUpdateTime(lblRapTip.Text);
			switch (lblRapTip.Text)
			{
				// Each case shows one control, hands it the table and, where taken, an admin flag
				// from IsUnlimitedUser, and keeps the rendered HTML for export.
				case "Siparişler":
					//açık sipariş
					rptOpenOrd.Visible = true;
					rptOpenOrd.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptOpenOrd.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptOpenOrd.renderThis();
					break;
				case "Faturalar":
					rptInvoices.Visible = true;
					rptInvoices.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptInvoices.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptInvoices.renderThis();
					break;
				case "İrsaliyeler":
					rptWaybills.Visible = true;
					rptWaybills.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptWaybills.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptWaybills.renderThis();
					break;
				case "Yaşlandırma":
					rptAging.Visible = true;
					// Falls back to the current time when no update time has been stored.
					DateTime gunTar = RCCoreLib.Assigned(lblGunTar.Text) ? Convert.ToDateTime(lblGunTar.Text) : System.DateTime.Now;
					rptAging.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptAging.LoadUIDataWithDataTable(temp, gunTar);
					lblRep.Text = rptAging.renderThis();
					break;
				case "Cari Hareket":
					rptCusTra.Visible = true;
					rptCusTra.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptCusTra.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptCusTra.renderThis();
					break;
				case "Risk":
					rptRisk.Visible = true;
					rptRisk.LoadUIDataWithDataTable(temp, B2BWebHelper.IsUnlimitedUser(LogonDetail));
					lblRep.Text = rptRisk.renderThis();
					break;
				// Two-part report. The second table is fetched separately under the "Hedef Prim 2"
				// key and shown only if it has rows, and the whole divRep is rendered so lblRep
				// holds both parts.
				case "Hedef Prim":
					rptProgPay.Visible = true;
					rptProgPay.LoadUIDataWithDataTable(temp, 1);
					System.Data.DataTable temp2 = getReport("Hedef Prim 2");
					if (temp2.Rows.Count > 0)
					{
						rptProgPay2.Visible = true;
						rptProgPay2.LoadUIDataWithDataTable(temp2, 2);
					}
                    
                    lblRep.Text = renderDiv();
					break;
				case "Alt Bayi / Şantiye Satışları":
					rptSubSal.Visible = true;
					rptSubSal.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptSubSal.renderThis();
					break;
				case "Bayi Satış":
					rptDealSal.Visible = true;
					rptDealSal.ClearInfos();
					rptDealSal.LoadUIDataWithDataTable(temp, B2BWebHelper.IsUnlimitedUser(LogonDetail));
					lblRep.Text = rptDealSal.renderThis();
					break;
				case "Kampanya":
					rptCampaign.Visible = true;
					rptCampaign.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptCampaign.renderThis();
					break;
				case "Açık Siparişler":
					rptOrdDel.Visible = true;
					rptOrdDel.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptOrdDel.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptOrdDel.renderThis();
					break;
				case "BA-BS Mutabakat":
					rptBForm.Visible = true;
					rptBForm.LoadUIDataWithDataTable(temp, B2BWebHelper.IsUnlimitedUser(LogonDetail));
					lblRep.Text = rptBForm.renderThis();
					break;
				case "Çek Listesi":
					rptCPN.Visible = true;
					rptCPN.ShowAdminColumns(B2BWebHelper.IsUnlimitedUser(LogonDetail));
					rptCPN.LoadUIDataWithDataTable(temp);
					lblRep.Text = rptCPN.renderThis();
					break;
				case "Cari Hareket Mutabakat":
					rptCustAgree.Visible = true;
					rptCustAgree.LoadUIDataWithDataTable(temp, B2BWebHelper.IsUnlimitedUser(LogonDetail));
					lblRep.Text = rptCustAgree.renderThis();
					break;
			}
		}
		
		// The result wrapper and the report row show only when the query returned rows.
		divRep.Visible = hasRows;
                trRap.Visible = hasRows;
        }

        /// <summary>
        /// Derives the same customer and date values that addFilters uses, as empty strings when a
        /// filter is off, with dates as MM.dd.yyyy text. It lets the transaction control load its
        /// detail, then re-renders lblRep.Text.
        /// </summary>
        void rptCusTra_ButtonDetailClick(object sender, EventArgs e)
        {
            string custCode = chkCustCode.Visible && !chkCustCode.Checked ? "" : CustCode.CustomerCode;
            string lb = chkDate.Checked ? Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") : "";
            string ub = chkDate.Checked ? Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") : "";
            rptCusTra.DoButtonDetailClick(custCode, lb, ub);
            lblRep.Text = rptCusTra.renderThis();
        }

        /// <summary>
        /// Uses the same argument derivation as the transaction detail handler, for the aging
        /// control.
        /// </summary>
        void rptAging_ButtonDetailClick(object sender, EventArgs e)
        {
            string custCode = chkCustCode.Visible && !chkCustCode.Checked ? "" : CustCode.CustomerCode;
            string lb = chkDate.Checked ? Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") : "";
            string ub = chkDate.Checked ? Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") : "";
            rptAging.DoButtonDetailClick(custCode, lb, ub);
            lblRep.Text = rptAging.renderThis();
        }

        /// <summary>
        /// Forwards grid commands to the campaign control and refreshes the stored HTML, so an
        /// export matches the screen.
        /// </summary>
        void rptCampaign_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            rptCampaign.DoItemCommand(source, e);
            lblRep.Text = rptCampaign.renderThis();
        }

        protected override PackageType GetPackageType()
        {
            return PackageType.QuatazaB2B;
        }

        protected override void setInterfaces()
        {

        }

        /// <summary>
        /// Any customer change clears the shown report.
        /// </summary>
        void Customization_Quataza_B2B_QuatazaReport_OnCustomerCodeChanged(string customerCode)
        {
            MakeControlsInvisible();
            divRep.Visible = false;
            trRap.Visible = false;
        }

        /// <summary>
        /// Shows the customer picker only while the box is ticked, and clears the current report
        /// because its filter no longer applies.
        /// </summary>
        protected void chkCustCodeChanged(object sender, EventArgs e)
        {
            CustCode.Visible = (sender as CheckBox).Checked;
            MakeControlsInvisible();
            divRep.Visible = false;
            trRap.Visible = false;
        }
        
        /// <summary>
        /// Enables the date pickers along with the box and clears the current report.
        /// </summary>
        protected void chkDateChanged(object sender, EventArgs e)
        {
            rcdateLB.Enabled = (sender as CheckBox).Checked;
            rcdateUB.Enabled = (sender as CheckBox).Checked;
            MakeControlsInvisible();
            divRep.Visible = false;
            trRap.Visible = false;
        }

        /// <summary>
        /// Sends repText as an .xls attachment. It clears anything already buffered, sets
        /// windows-1254 as encoding and charset, and names the file RAP plus the day in ddMMyyyy
        /// form. A meta tag is prepended so the HTML is read with the same code page. Response.End
        /// stops the page there, so nothing else is written into the file.
        /// </summary>
        void export(string repText)
        {
            Response.Clear();
            Response.ClearHeaders();
            Response.ClearContent();

            Response.ContentEncoding = System.Text.Encoding.GetEncoding("windows-1254");
            Response.Charset = "windows-1254";

            Response.AppendHeader("Content-Disposition", "attachment;filename=RAP" + DateTime.Now.ToString("ddMMyyyy") + ".xls");
            Response.ContentType = "application/vnd.xls";
            
            Response.Write("<meta http-equiv='Content-Type' content='text/html; charset=windows-1254' />" + repText.ToString());
            Response.End();
        }

        /// <summary>
        /// The empty override lets controls be rendered to a string outside the server form, as
        /// renderDiv does, without the base check throwing.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        /// <summary>
        /// Exports whatever HTML the last run or detail action stored.
        /// </summary>
        protected void btnExportClick(object sender, EventArgs e)
        {
            export(lblRep.Text);
        }

        /// <summary>
        /// Maps the rpt key to the display title used as the report key elsewhere, and hides the
        /// filter rows that report's query ignores by setting display:none. Rows not named keep
        /// their default display. Unknown keys fall to the default, which hides the same rows as
        /// the WBR_ACIKSIPARISLER case.
        /// </summary>
        string translateAndDisplay(string tstr)
        {
            string dispText = string.Empty;
            switch (tstr)
            {
                case "WBR_ACIKSIPARISLER":
                    dispText = "Siparişler";
                    trFatNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_IRSALIYE":
                    dispText = "İrsaliyeler";
                    trFatNo.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_SAPFATURA":
                    dispText = "Faturalar";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_YASLANDIRMA_ZF065":
                    dispText = "Yaşlandırma";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_CARIHAREKET_ZF067":
                    dispText = "Cari Hareket";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_RISK_ZF075":
                    dispText = "Risk";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_KAMPANYALAR":
                    dispText = "Kampanya";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_KARSILASTIRMA":
                    dispText = "Bayi Satış";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_PRIMHAKEDIS":
                    dispText = "Hedef Prim";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_RAPOR_SATISTESLIMCARI":
                    dispText = "Alt Bayi / Şantiye Satışları";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                // Leaves the order number, receiver, material name, date and open-quantity rows
                // visible, matching the filters addFilters adds for this report.
                case "WBR_RAPOR_ACIKSIPARISLER":
                    dispText = "Açık Siparişler";                    
                    trFatNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    break;
                case "WBR_AYLIKBA":
                    dispText = "BA-BS Mutabakat";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_CEKSENET":
                    dispText = "Çek Listesi";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                case "WBR_CARIMUTABAKAT":
                    dispText = "Cari Hareket Mutabakat";
                    trSasNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trMalAd.Style["display"] = "none";
                    trFatNo.Style["display"] = "none";
                    trTesAl.Style["display"] = "none";
                    trDate.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
                default:
                    dispText = "Siparişler";                    
                    trFatNo.Style["display"] = "none";
                    trMusUn.Style["display"] = "none";
                    trMalGr.Style["display"] = "none";
                    trDur.Style["display"] = "none";
                    trBekSip.Style["display"] = "none";
                    break;
            }

            return dispText;
        }

        /// <summary>
        /// Fills the group dropdown with a placeholder at index 0 that has an empty value, then one
        /// item per STGRUP row, using the name as text and the code as value. addFilters filters on
        /// the item text, not the value.
        /// </summary>
        void fillGroupCodes()
        {
            cmbMalGr.Items.Clear();
            cmbMalGr.Items.Add(new ListItem() { Value = "", Text = "Seçiniz..."});
	        System.Data.DataTable dt; string sql;

	        sql = "SELECT GRUP_ISIM, GRUP_KOD FROM STGRUP ORDER BY GRUP_KOD";
	        dt = InvokeBll(ww.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as System.Data.DataTable;

	        // A missing or empty table leaves only the placeholder.
	        if (RCCoreLib.Assigned(dt))
	        if (dt.Rows.Count > 0)
	        {
		        foreach (System.Data.DataRow dr in dt.Rows)
		        {
		            cmbMalGr.Items.Add(new ListItem() 
		            { 
		                Value = Convert.ToString(dr[1]),
                        Text = Convert.ToString(dr[0])
		            });
		        }
	        }
        }

        /// <summary>
        /// Picks the base SELECT for the report title and appends the addFilters text. An unmatched
        /// title gives empty SQL and empty filters, and that unassigned text yields an empty table,
        /// so callers can still read Rows.Count.
        /// </summary>
        System.Data.DataTable getReport(string rep)
        {
            string sql = string.Empty     ;

            switch (rep)
            {
                case "Siparişler":
                    // The OZET alias is needed by the EXISTS subquery that addFilters adds for the
                    // material-name filter.
                    sql = "SELECT * FROM WBR_SIPARIS_OZET OZET";
                    break;
                case "Faturalar":
                    // Amounts stored as text, with dots for thousands and a comma for decimals,
                    // become floats by dropping the dots and then turning the comma into a dot:
                    // 1.234,56 becomes 1234,56 and then 1234.56. The due value is SABIT_VADE
                    // unless it is 00.00.0000. In that case the payment-term days from
                    // WBR_ODEMEKOSUL (or 0 if none) are added to VADE_TARIHI as integers, so 30
                    // plus 15 gives "45".
                    sql = "SELECT DISTINCT BAYI_ADI, BAYI_KODU, YARATMA_TARIHI, FATURA_BELGESI, TESLIM_ALAN_KODU, TESLIM_ALAN_ADI, " +
                          "CAST(REPLACE(REPLACE(GENEL_TOPLAM,'.',''),',','.') AS FLOAT) GENEL_TOPLAM, " +
                          "CASE SABIT_VADE WHEN '00.00.0000' THEN " +
                          "CAST(CAST(ISNULL((SELECT VADE FROM WBR_ODEMEKOSUL WHERE ANAHTAR = ODEME_KOSULU),0) AS INTEGER)+CAST(VADE_TARIHI AS INTEGER) AS VARCHAR) " +
                          "ELSE SABIT_VADE END VADE FROM WBR_FATURADETAY";

                    break;
                case "İrsaliyeler":
                    sql = "SELECT DISTINCT BAYI_ADI, BAYI_KODU, IRSALIYE_NO, TESLIMAT_NO, TESLIM_ALAN_KODU, " +
                          "TESLIM_ALAN_ADI, FIILI_MH_TARIHI, CAST(TOPLAM_AGIRLIK AS FLOAT) TOPLAM_AGIRLIK FROM WBR_RAPOR_IRSALIYE_SEVK";
                    break;
                case "Yaşlandırma":
                    // Returns one row: the summed amount and an amount-weighted day count,
                    // SUM(ADAT)/SUM(TUTAR) cast to integer. For example, ADAT 1000 and 6000 over
                    // TUTAR 100 and 300 gives 7000/400 = 17.5, shown as 17.
                    sql = "SELECT SUM(CAST(REPLACE(REPLACE(TUTAR,'.',''),',','.') AS FLOAT)) TUTAR, " +
                          "CAST(SUM(CAST(REPLACE(REPLACE(ADAT,'.',''),',','.') AS FLOAT))/SUM(CAST(REPLACE(REPLACE(TUTAR,'.',''),',','.') AS FLOAT)) AS INTEGER) VADE FROM WBR_YASLANDIRMA";
                    break;
                case "Cari Hareket":
                    sql = "SELECT CAST(REPLACE(REPLACE(BORC,'.',''),',','.') AS FLOAT) BORC, CAST(REPLACE(REPLACE(ALACAK,'.',''),',','.') AS FLOAT) ALACAK, " +
                          "CAST(REPLACE(REPLACE(BORC_BAKIYE,'.',''),',','.') AS FLOAT) BORC_BAKIYE, CAST(REPLACE(REPLACE(ALACAK_BAKIYE,'.',''),',','.') AS FLOAT) ALACAK_BAKIYE " +
                          "FROM WBR_RAPOR_CARIHAREKET_ZF067";
                    break;
                case "Risk":
                    sql = "SELECT CARI_ISIM, CARI_KOD, CAST(REPLACE(REPLACE(TOPLAM_RISK,'.',''),',','.') AS FLOAT) TOPLAM_RISK, " +
                          "CAST(REPLACE(REPLACE(KULLANILABILIRLIK,'.',''),',','.') AS FLOAT) KULLANILABILIRLIK, " +
                          "CAST(REPLACE(REPLACE(KENDI_CEKI,'.',''),',','.') AS FLOAT) KENDI_CEKI, " +
                          "CAST(REPLACE(REPLACE(CIROLU_CEKI,'.',''),',','.') AS FLOAT) CIROLU_CEKI, " +
                          "CAST(REPLACE(REPLACE(ACIK_HESABI,'.',''),',','.') AS FLOAT) ACIK_HESABI, " +
                          "CAST(REPLACE(REPLACE(TEMINATLAR,'.',''),',','.') AS FLOAT) TEMINATLAR, " +
                          "CAST(REPLACE(REPLACE(KREDI_LIMITI,'.',''),',','.') AS FLOAT) KREDI_LIMITI, " +
                          "CAST(REPLACE(REPLACE(ACIK_SIPARIS,'.',''),',','.') AS FLOAT) ACIK_SIPARIS, " +
                          "CAST(REPLACE(REPLACE(AKTIF_RISK,'.',''),',','.') AS FLOAT) AKTIF_RISK FROM WBR_RAPOR_RISK_ZF075";
                    break;
                case "Hedef Prim":
                    sql = "SELECT * FROM WBR_RAPOR_PRIM1";
                    break;
                case "Hedef Prim 2":
                    sql = "SELECT * FROM WBR_RAPOR_PRIM2";
                    break;
                case "Alt Bayi / Şantiye Satışları":
                    // WITH ROLLUP (added in addFilters) produces subtotal rows, and GROUPING marks
                    // the rolled-up columns. Those become '(Toplam)' for the dealer name and '-1'
                    // for the other columns. MALZEME_KODU passes through BIGINT to drop leading
                    // zeros, so 000123 becomes 123, before the stock name is looked up by that
                    // code.
                    sql = "SELECT CASE GROUPING(SIPARIS_VEREN_ADI) WHEN 0 THEN SIPARIS_VEREN_ADI ELSE '(Toplam)' END SIPARIS_VEREN_ADI," +
                          "CASE GROUPING(MUSTERI_KODU) WHEN 0 THEN MUSTERI_KODU ELSE '-1' END MUSTERI_KODU," +
                          "CASE GROUPING(MALZEME_GRUBU_TANIMI) WHEN 0 THEN MALZEME_GRUBU_TANIMI ELSE '-1' END MALZEME_GRUBU_TANIMI," +
                          "CASE GROUPING(MALZEME_KODU) WHEN 0 THEN CAST(CAST(MALZEME_KODU AS BIGINT) AS VARCHAR) + ' - ' + " +
                          "(SELECT STOK_ADI FROM TBLSTSABIT WHERE STOK_KODU = CAST(CAST(MALZEME_KODU AS BIGINT) AS VARCHAR)) ELSE '-1' END MALZEME," +
                          "SUM(FATURALANAN_MIKTAR)KG, SUM(FATURA_TUTARI)TUTAR FROM WBR_FATURADETAY";
				  
		          break;
                case "Kampanya":
                    sql = "SELECT * FROM WBR_RAPOR_KAMPANYALAR";
                    break;
                case "Bayi Satış":
                    // Each ratio is this year over last year minus one, so 120 over 100 gives 0.2.
                    // NULLIF turns a zero denominator into NULL, which makes the ratio NULL
                    // instead of raising a division error.
                    sql = "SELECT *, (KUMULE_BU_YIL_AB / NULLIF(KUMULE_GECEN_YIL_AB, 0))- 1 KUMULE_ORAN_AB, " +
                          "(KUMULE_BU_YIL_C / NULLIF(KUMULE_GECEN_YIL_C, 0))- 1 KUMULE_ORAN_C, " +
                          "(KUMULE_BU_YIL_D / NULLIF(KUMULE_GECEN_YIL_D, 0)) - 1 KUMULE_ORAN_D, " +
                          "(KUMULE_BU_YIL_E / NULLIF(KUMULE_GECEN_YIL_E, 0)) - 1 KUMULE_ORAN_E, " +
                          "(KUMULE_BU_YIL_F / NULLIF(KUMULE_GECEN_YIL_F, 0)) - 1 KUMULE_ORAN_F, " +
                          "(BU_YIL_TOPLAM / NULLIF(GECEN_YIL_TOPLAM, 0)) - 1 KUMULE_ORAN_TOPLAM FROM WBR_RAPOR_KARSILASTIRMA";
                    break;
                case "Açık Siparişler":
                    sql = "SELECT * FROM WBR_ACIKSIPARISLER ACIK";
                    break;
                case "BA-BS Mutabakat":
                    sql = "SELECT * FROM WBR_AYLIKBA";
                    break;
                case "Çek Listesi":
                    sql = "SELECT * FROM WBR_CEKSENET";
                    break;
                case "Cari Hareket Mutabakat":
                    // Returns one row. The left joins add address, city and fax, and the filter
                    // and ORDER BY from addFilters pick the latest date up to the end of last
                    // month.
                    sql = "SELECT TOP 1 H.TARIHI TARIHI, H.CARI_KOD CARI_KOD, H.MUSTERI_ADI MUSTERI_ADI, CAST(REPLACE(REPLACE(H.BORC_BAKIYE,'.',''),',','.') AS FLOAT) BORC_BAKIYE, C.CARI_ADRES CARI_ADRES, S.SEHIRADI SEHIRADI, C.FAX FAX FROM WBR_RAPOR_CARIHAREKET_ZF067 H LEFT OUTER JOIN TBLCASABIT C ON (H.CARI_KOD = C.CARI_KOD) LEFT OUTER JOIN DORLEVEL..SEHIRSABIT S ON (CAST(C.CARI_IL AS INT) = CAST(S.SEHIRKODU AS INT)) ";
                    break;
            }

            // For every listed report the filter text begins with WHERE, so it is appended
            // directly. A new report needs both a base query here and a matching case in
            // addFilters.
            sql = sql + addFilters(rep);
            System.Data.DataTable dt;
            if (!RCCoreLib.Assigned(sql))
                dt = new System.Data.DataTable();
            else
                dt = InvokeBll(ww.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as System.Data.DataTable;
            return dt;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted SQL literal; null passes
        /// through unchanged.
        /// </summary>
        string escapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the WHERE clause and any trailing clauses per report. Each case opens with a
        /// customer clause so later clauses can start with AND. When the customer box is visible
        /// and unticked, that clause is LIKE '%%', which matches any non-null code; otherwise it
        /// tests equality with CustCode.CustomerCode. Date bounds go out as MM.dd.yyyy text.
        /// </summary>
        string addFilters(string rep)
        {
            string filterText = string.Empty;
            switch (rep)
            {
                case "Siparişler":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE BAYI_KODU LIKE '%%'" : " WHERE BAYI_KODU = '" + escapeSql(CustCode.CustomerCode) + "'");
                    filterText = filterText + (chkDate.Checked ? " AND BELGE_TARIHI BETWEEN '" + Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") + "' AND '" + Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") + "'" : "");
                    filterText = filterText + (chkTesAl.Checked ? " AND TESLIM_ALAN_ADI LIKE '%" + escapeSql(txtTesAl.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkSasNo.Checked ? " AND SAS_NO LIKE '%" + escapeSql(txtSasNo.Text.Trim()) + "%'" : "");
                    // Filters summary rows by material name in the detail view through EXISTS
                    // rather than a join, so a summary row is not repeated per matching detail
                    // row.
                    filterText = filterText + (chkMalAd.Checked ? " AND EXISTS (SELECT MALZEME_ADI FROM WBR_SIPARIS_TUMOZET TUM WHERE OZET.SAS_NO = TUM.SAS_NO AND TUM.MALZEME_ADI LIKE '%" + escapeSql(txtMalAd.Text.Trim()) + "%')" : "");
                    break;
                case "Faturalar":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE BAYI_KODU LIKE '%%'" : " WHERE BAYI_KODU = '" + escapeSql(CustCode.CustomerCode) + "'");
                    filterText = filterText + (chkDate.Checked ? " AND YARATMA_TARIHI BETWEEN '" + Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") + "' AND '" + Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") + "'" : "");
                    filterText = filterText + (chkTesAl.Checked ? " AND TESLIM_ALAN_ADI LIKE '%" + escapeSql(txtTesAl.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkFatNo.Checked ? " AND CAST(CAST(FATURA_BELGESI AS BIGINT) AS VARCHAR) LIKE '%" + escapeSql(txtFatNo.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkMalAd.Checked ? " AND MALZEME_ADI LIKE '%" + escapeSql(txtMalAd.Text.Trim()) + "%'" : "");
                    break;
                case "İrsaliyeler":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE BAYI_KODU LIKE '%%'" : " WHERE BAYI_KODU = '" + escapeSql(CustCode.CustomerCode) + "'");
                    // Shipment dates are stored as dd.MM.yyyy text, so SUBSTRING reorders them to
                    // MM.dd.yyyy before the CAST (ab.cd.efgh becomes cd.ab.efgh). The NULL and
                    // 00.00.0000 tests come first to keep those values out of the cast.
                    filterText = filterText + (chkDate.Checked ? " AND (FIILI_MH_TARIHI IS NOT NULL AND FIILI_MH_TARIHI <> '00.00.0000' AND CAST(SUBSTRING(FIILI_MH_TARIHI,4,2)+'.'+SUBSTRING(FIILI_MH_TARIHI,1,2)+'.'+SUBSTRING(FIILI_MH_TARIHI,7,4) AS DATETIME) BETWEEN '" + Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") + "' AND '" + Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") + "')" : "");
                    filterText = filterText + (chkMusUn.Checked ? " AND TESLIM_ALAN_ADI LIKE '%" + escapeSql(txtMusUn.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkSasNo.Checked ? " AND SAS_NO LIKE '%" + escapeSql(txtSasNo.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkDur.Checked ? " AND ACIKLAMA LIKE '%" + escapeSql(txtDur.Text.Trim()) + "%'" : "");
                    // Always added, so shipments without an actual date are dropped even when the
                    // date filter is off.
                    filterText = filterText + " AND FIILI_MH_TARIHI IS NOT NULL";
                    break;
                case "Yaşlandırma":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE CARI_KODU LIKE '%%'" : " WHERE CARI_KODU = '" + escapeSql(CustCode.CustomerCode) + "'");
                    // Uses the same reordering as shipments; the LEN = 10 test lets only full
                    // dd.MM.yyyy text reach the cast.
                    filterText = filterText + (chkDate.Checked ? " AND (LEN(FATURA_TARIHI) = 10 AND CAST(SUBSTRING(FATURA_TARIHI,4,2)+'.'+SUBSTRING(FATURA_TARIHI,1,2)+'.'+SUBSTRING(FATURA_TARIHI,7,4) AS DATETIME) BETWEEN '" + Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") + "' AND '" + Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") + "')" : "");
                    break;
                case "Cari Hareket":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE CARI_KOD LIKE '%%'" : " WHERE CARI_KOD = '" + escapeSql(CustCode.CustomerCode) + "'");
                    // Keeps only the total and carried-balance rows; ORDER BY goes last because
                    // nothing follows it for this report.
                    filterText = filterText + " AND (METIN = 'Toplam' OR METIN = 'Devreden Bakiye') ORDER BY METIN";
                    break;
                case "Risk":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE CARI_KOD LIKE '%%'" : " WHERE CARI_KOD = '" + escapeSql(CustCode.CustomerCode) + "'");
                    break;
                case "Hedef Prim":
                case "Hedef Prim 2":
                    // Both prize tables share this customer filter on KOD.
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE KOD LIKE '%%'" : " WHERE KOD = '" + escapeSql(CustCode.CustomerCode) + "'");
                    break;
                case "Alt Bayi / Şantiye Satışları":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE SIPARIS_VEREN LIKE '%%'" : " WHERE SIPARIS_VEREN = '" + escapeSql(CustCode.CustomerCode) + "'");
                    filterText = filterText + (chkDate.Checked ? " AND YARATILMA_TARIHI BETWEEN '" + Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") + "' AND '" + Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") + "'" : "");
                    filterText = filterText + (chkTesAl.Checked ? " AND MUSTERI_KODU LIKE '%" + escapeSql(txtTesAl.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkMalAd.Checked ? " AND MALZEME_ADI LIKE '%" + escapeSql(txtMalAd.Text.Trim()) + "%'" : "");
                    // Compares the selected item's display text, not its code, with the group
                    // description.
                    filterText = filterText + (chkMalGr.Checked ? " AND MALZEME_GRUBU_TANIMI LIKE '%" + escapeSql(cmbMalGr.Items[cmbMalGr.SelectedIndex].Text) + "%'" : "");
                    // The GROUP BY with ROLLUP must follow every WHERE clause, and its columns
                    // must match the GROUPING columns in the base SELECT in getReport.
                    filterText = filterText + " GROUP BY SIPARIS_VEREN_ADI, MUSTERI_KODU, MALZEME_GRUBU_TANIMI, MALZEME_KODU WITH ROLLUP";
                    filterText = filterText + " ORDER BY SIPARIS_VEREN_ADI";
                    break;
                case "Kampanya":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE BAYI_KOD LIKE '%%'" : " WHERE BAYI_KOD = '" + escapeSql(CustCode.CustomerCode) + "'");
                    break;
                case "Bayi Satış":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE CARI_KOD LIKE '%%'" : " WHERE CARI_KOD = '" + escapeSql(CustCode.CustomerCode) + "'");
                    break;
                case "Açık Siparişler":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE BAYI_KODU LIKE '%%'" : " WHERE BAYI_KODU = '" + escapeSql(CustCode.CustomerCode) + "'");
                    filterText = filterText + (chkDate.Checked ? " AND BELGE_TARIHI BETWEEN '" + Convert.ToDateTime(rcdateLB.GetValue()).ToString("MM.dd.yyyy") + "' AND '" + Convert.ToDateTime(rcdateUB.GetValue()).ToString("MM.dd.yyyy") + "'" : "");
                    filterText = filterText + (chkTesAl.Checked ? " AND TESLIM_ALAN_ADI LIKE '%" + escapeSql(txtTesAl.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkSasNo.Checked ? " AND SAS_NO LIKE '%" + escapeSql(txtSasNo.Text.Trim()) + "%'" : "");
                    filterText = filterText + (chkMalAd.Checked ? " AND MALZEME_ADI LIKE '%" + escapeSql(txtMalAd.Text.Trim()) + "%'" : "");
                    // Keeps only lines with a positive open quantity.
                    filterText = filterText + (chkBekSip.Checked ? " AND ACIK_MIKTAR > 0" : "");
                    break;
                case "BA-BS Mutabakat":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE CARI_KODU LIKE '%%'" : " WHERE CARI_KODU = '" + escapeSql(CustCode.CustomerCode) + "'");
                    break;
                case "Çek Listesi":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE ID_COSTOMER LIKE '%%'" : " WHERE ID_COSTOMER = '" + escapeSql(CustCode.CustomerCode) + "'");
                    break;
                case "Cari Hareket Mutabakat":
                    filterText = filterText + (chkCustCode.Visible && !chkCustCode.Checked ? " WHERE H.CARI_KOD LIKE '%%'" : " WHERE H.CARI_KOD = '" + escapeSql(CustCode.CustomerCode) + "'");
		    // Empty dates are excluded first. DATEDIFF(m,0,GETDATE()) counts the months from the
		    // zero date, and DATEADD turns that count back into the first day of this month.
		    // Subtracting one day gives the last day of the previous month, so only rows dated up
		    // to that day count.
		    filterText = filterText + " AND H.TARIHI <> '' AND CAST(SUBSTRING(H.TARIHI,4,2)+'.'+SUBSTRING(H.TARIHI,1,2)+'.'+SUBSTRING(H.TARIHI,7,4) AS DATETIME) <= ( DATEADD(d,-1,DATEADD(mm, DATEDIFF(m,0,GETDATE()),0)))";
		    // Sorts newest date first, then largest balance, so TOP 1 takes the highest balance on
		    // the latest qualifying date.
		    filterText = filterText + " ORDER BY CAST(SUBSTRING(H.TARIHI,4,2)+'.'+SUBSTRING(H.TARIHI,1,2)+'.'+SUBSTRING(H.TARIHI,7,4) AS DATETIME) DESC, CAST(REPLACE(REPLACE(H.BORC_BAKIYE,'.',''),',','.') AS FLOAT) DESC";
                    break;
            }

            return filterText;
        }

        /// <summary>
        /// Reads the latest update time of the table behind the report from WBR_RAPOR_GUNCELLEME
        /// and stores it in lblGunTar. Several titles share a table name; both order reports, for
        /// example, use WBR_RAPOR_SIPARISLER. If no time is found, the label keeps its previous
        /// text.
        /// </summary>
        void renderLastUpdateTime(string rapTip)
        {
            string sqlCommand = "SELECT MAX(GUNCELLEME_TARIHI) GUNTAR FROM WBR_RAPOR_GUNCELLEME WHERE RAPOR_TABLO_ADI = '";
            switch (rapTip)
            {
                case "Siparişler":
                    sqlCommand += "WBR_RAPOR_SIPARISLER'";
                    break;
                case "Faturalar":
                    sqlCommand += "WBR_RAPOR_SAPFATURA'";
                    break;
                case "İrsaliyeler":
                    sqlCommand += "WBR_RAPOR_IRSALIYE'";
                    break;
                case "Yaşlandırma":
                    sqlCommand += "WBR_YASLANDIRMA'";
                    break;
                case "Cari Hareket":
		case "Cari Hareket Mutabakat":
                    sqlCommand += "WBR_RAPOR_CARIHAREKET_ZF067'";
                    break;
                case "Risk":
                    sqlCommand += "WBR_RAPOR_RISK_ZF075'";
                    break;
                case "Hedef Prim":
                    sqlCommand += "WBR_RAPOR_PRIMHAKEDIS'";
                    break;
                case "Alt Bayi / Şantiye Satışları":
                    sqlCommand += "WBR_RAPOR_SAPFATURA'";
                    break;
                case "Bayi Satış":
                    sqlCommand += "WBR_RAPOR_KARSILASTIRMA'";
                    break;
                case "Kampanya":
                    sqlCommand += "WBR_RAPOR_KAMPANYALAR'";
                    break;
                case "Açık Siparişler":
                    sqlCommand += "WBR_RAPOR_SIPARISLER'";
                    break;
                case "BA-BS Mutabakat":
                    sqlCommand += "WBR_RAPOR_AYLIKBA'";
                    break;
                case "Çek Listesi":
                    sqlCommand += "WBR_RAPOR_CEKSENET'";
                    break;
            }

            System.Data.DataTable dt = InvokeBll(ww.ORDER_BLL, "GetSQLDataTable", new object[] { sqlCommand }) as System.Data.DataTable;

            // MAX returns one row even when nothing matches, so the value itself is tested before
            // it is parsed.
            if (dt.Rows.Count > 0)
                if (RCCoreLib.Assigned(Convert.ToString(dt.Rows[0][0])))
                    lblGunTar.Text = Convert.ToDateTime(dt.Rows[0]["GUNTAR"]).ToString();
        }

        /// <summary>
        /// Renders divRep and its visible children into a string. Hidden controls render nothing,
        /// so only the report parts that were shown appear. It depends on the empty
        /// VerifyRenderingInServerForm override.
        /// </summary>
        public string renderDiv()
        {
            StringWriter sw = new StringWriter();
            HtmlTextWriter textWrier = new HtmlTextWriter(sw);

            divRep.RenderControl(textWrier);

            return sw.ToString();
        }

        /// <summary>
        /// Receives postbacks from the modal buttons carrying one of the four constants. The BA-BS
        /// control gets the argument when it is visible, otherwise the customer agreement control
        /// does, and with neither visible the argument is ignored.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (rptBForm.Visible)
                rptBForm.WebModalResult(eventArgument);
            else if (rptCustAgree.Visible)
                rptCustAgree.WebModalResult(eventArgument);
        }

        /// <summary>
        /// Postback arguments: OK or CANCEL tells which modal button was pressed, and YES or NO
        /// tells whether the modal was an approval or a rejection.
        /// </summary>
        private const string OK_YES = "OK_YES";
        private const string CANCEL_YES = "CANCEL_YES";
        private const string OK_NO = "OK_NO";
        private const string CANCEL_NO = "CANCEL_NO";
    }
