/*
 * Shows a sales summary for one customer code: counts of candidates, opportunities and sale
 * activities (open, closed and total), the sales and purchase invoice totals with a currency name,
 * and a 3D pie chart of lost and open opportunity values against net sales. The code arrives
 * through SetData or the ActiveCustomerCode setter and is kept in a hidden field. Setting it
 * raises a reload flag that DoActivationDataBind checks before running SetActiveData.
 * SetActiveData fetches each block through InvokeBll and fills the labels and chart. Captions come
 * from language resources registered in DoAddManualLanguageResource.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using System.Web.Security;
using Dorlevel.Database.DAL;
using Dorlevel.WEB;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.CRM;

[BWFProgram(35)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMSaleSumMainInfo : RCUIBusinessUserControl<CRMSaleRecordMainInfoUI, CRMSaleRecordMainInfoPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    protected LanguageBagExtender RcLangBagExtSaleSumMainInfo;
    protected HiddenField inputCode;
    /// <summary>
    /// Hidden labels whose localized Text is used only as the caption prefix of the three chart
    /// column labels in SetChartSumInfoLabels.
    /// </summary>
    protected Label hiddenChartLbl1;
    protected Label hiddenChartLbl2;
    protected Label hiddenChartLbl3;
    protected RCLabel rcLblCandidate;
    protected RCLabel rcLblOpportunity;
    protected RCLabel rcLblSaleAct;
    protected RCLabel rcLblOpen;
    protected RCDBNumberLabel rcNumCandidateOpen;
    protected HtmlTableCell tdNumCandidateOpen;
    protected RCDBNumberLabel rcNumOpportunityOpen;
    protected HtmlTableCell tdNumOpportunityOpen;
    protected RCDBNumberLabel rcNumSaleActOpen;
    protected HtmlTableCell tdNumSaleActOpen;
    protected RCLabel rcLblClosed;
    protected RCDBNumberLabel rcNumCandidateClosed;
    protected HtmlTableCell tdNumCandidateClosed;
    protected RCDBNumberLabel rcNumOpportunityClosed;
    protected HtmlTableCell tdNumOpportunityClosed;
    protected RCDBNumberLabel rcNumSaleActClosed;
    protected HtmlTableCell tdNumSaleActClosed;
    protected RCLabel rcLblTotal;
    protected RCDBNumberLabel rcNumCandidateTotal;
    protected HtmlTableCell tdNumCandidateTotal;
    protected RCDBNumberLabel rcNumOpportunityTotal;
    protected HtmlTableCell tdNumOpportunityTotal;
    protected RCDBNumberLabel rcNumSaleActTotal;
    protected HtmlTableCell tdNumSaleActTotal;
    protected RCLabel rcLblSaleInvoiceTotal;
    protected RCDBNumberLabel rcNumSaleInvoiceTotal;
    protected HtmlTableCell tdNumSaleInvoiceTotal;
    protected RCLabel rcLblExcNameSale;
    protected RCLabel rcLblPurchaseInvoiceTotal;
    protected RCDBNumberLabel rcNumPurchaseInvoiceTotal;
    protected HtmlTableCell tdNumPurchaseInvoiceTotal;
    protected RCLabel rcLblExcNamePurchase;
    protected HtmlTable tblCrmCountInfo;
    protected DGroup RCDGrpSaleSumMainInfo;
    protected RC3DPieChart chartSumInfo;
    protected DGroup RCDGrpSaleSumChartInfo;

    /// <summary>
    /// Rebuilt on every chart bind with one row and three columns.
    /// </summary>
    private DataTable chartSumInfoDT;
    /// <summary>
    /// Set to true only by the ActiveCustomerCode setter, so data is bound only in a request where
    /// a customer code was assigned.
    /// </summary>
    private bool doReload = false;
    /// <summary>
    /// Filled by SetActiveData before BindInvoiceSumData runs, because that method reads this field
    /// for the currency labels.
    /// </summary>
    private string fxName = "";

    #region IDataProcess Members

    /// <summary>
    /// Only the first element is used, cast to string. If the array fails ValidArray, the customer
    /// code is left as it is and no reload is flagged.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData)) ActiveCustomerCode = (string)partData[0];
    }

    /// <summary>
    /// The key is matched ignoring case, so "customercode" also returns the code. Any other key
    /// returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return ActiveCustomerCode;
        else return null;
    }
    #endregion
    
    #region IDataFlow Members

    /// <summary>
    /// Builds three root nodes with three, two and three children. Every caption is a resource of
    /// module 42, and the roots are added to the list in that order.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> pfvDataList = new List<PFVData>();
        PFVData rootData = new PFVData((CaptionResource)new LanguageResource(42, 1409));
        pfvDataList.Add(rootData);
        rootData.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1410)));
        rootData.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1411)));
        rootData.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1412)));

        PFVData rootData2 = new PFVData((CaptionResource)new LanguageResource(42, 1413));
        pfvDataList.Add(rootData2);
        rootData2.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1414)));
        rootData2.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1415)));

        PFVData rootData3 = new PFVData((CaptionResource)new LanguageResource(42, 1416));
        pfvDataList.Add(rootData3);
        rootData3.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1417)));
        rootData3.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1418)));
        rootData3.Childs.Add(new PFVData((CaptionResource)new LanguageResource(42, 1419)));
        return pfvDataList;
    }

    #endregion

    #region ActiveDatas

    /// <summary>
    /// The value lives in a HiddenField, so it is posted back with the form. The setter flags a
    /// reload even when the new value equals the old one.
    /// </summary>
    public string ActiveCustomerCode
    {
        get { return inputCode.Value; }
        set 
        { 
            inputCode.Value = value;
            doReload = true;
        }
    }

    protected int NDSDecimal
    {
        get { return base.NDS[NDSType.Amount]; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Runs the base binding first, then reloads only when a customer code was set earlier in this
    /// request.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        if (doReload)
        {
           SetActiveData();
        }
    }

    /// <summary>
    /// Order matters: fxName must be assigned before BindInvoiceSumData, which reads the field. The
    /// chart gets the same name as an argument.
    /// </summary>
    private void SetActiveData()
    {
        BindSummaryInfoData();
        fxName = GetFxName();
        BindInvoiceSumData();
        BindSaleRecordSumInfoChartData(fxName);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Repeats "0" once per decimal place configured for the given type, for example 2 gives "00"
    /// and 0 gives an empty string. Callers splice the result into chart format patterns.
    /// </summary>
    private string GetZerosInNDSFormat(NDSType ndsType)
    {
        string retVal = string.Empty;
        byte nds = base.NDS[ndsType];
        for (byte i = 0; i < nds; i++)
        {
            retVal += "0";
        }
        return retVal;
    }

    /// <summary>
    /// The lambda fetches the exchange info through the business layer and returns its currency
    /// name. The helper receives it together with a key built from the package segment key plus a
    /// fixed suffix.
    /// </summary>
    private string GetFxName()
    {
        return RCWEBCoreLib.GetPageCacheValue<string>(Page, LogonDetail.PackageSegmentInformationKey + "GetFxInfoForCrm", () =>
        {
            KURDAL kur = InvokeBll(UIObject.ExchangeInfoObjectTypeName, "GetFxInfoForCrm") as KURDAL;
            return kur.FxName;
        });
    }

    #region chartSumInfoDataTableDoldur
    

    /// <summary>
    /// Loads the invoice sums and the per-state opportunity sale sums, reduces them to three values
    /// and binds them to the pie chart with tooltips and labels.
    /// </summary>
    public void BindSaleRecordSumInfoChartData(string exchangeName)
    {
        double openOpSaleVal = 0;
        double lostOpSaleValue = 0;
        double netSaleValue = 0;

        CaharInvoiceSumDAL invSumDal = InvokeBll(UIObject.InvoiceSumObjectTypeName, "GetInvoiceSumInfo", ActiveCustomerCode) as CaharInvoiceSumDAL;

        CRMFIRSATSALESUMDAL opSaleSumDal = InvokeBll(UIObject.SaleValueSumObjectTypeName, "GetCrmOpSaleSum", ActiveCustomerCode) as CRMFIRSATSALESUMDAL;

        // Rows with state 'L' give the lost value and rows with state 'O' give the open value.
        // Other states are ignored, a later row of the same state overwrites an earlier one, and
        // with no rows both values stay 0.
        while (!opSaleSumDal.EOF)
        {
            if (opSaleSumDal.State.Equals('L')) lostOpSaleValue = opSaleSumDal.SaleValue;
            else if (opSaleSumDal.State.Equals('O')) openOpSaleVal = opSaleSumDal.SaleValue;
            opSaleSumDal.MoveNext();
        }

        // Sales minus purchases, for example 1500 - 400 = 1100. The result goes negative when
        // purchases exceed sales.
        netSaleValue = invSumDal.InvSalesSum - invSumDal.InvPurchaseSum;

        chartSumInfoDT = new DataTable();
        // Column types are taken from the data objects' column metadata, so the table holds values
        // of the source column types.
        chartSumInfoDT.Columns.Add("LostOpSaleValSum", opSaleSumDal.GetColumnByProp("SaleValue").DataType);
        chartSumInfoDT.Columns.Add("OpenOpSaleValSum", opSaleSumDal.GetColumnByProp("SaleValue").DataType);
        chartSumInfoDT.Columns.Add("NetSaleAmount", invSumDal.GetColumnByProp("InvSalesSum").DataType);
        // The single row is in the order lost, open, net, which matches the order of the column
        // labels set in SetChartSumInfoLabels.
        chartSumInfoDT.Rows.Add(lostOpSaleValue, openOpSaleVal, netSaleValue);
        chartSumInfo.Data.DataSource = chartSumInfoDT;
        chartSumInfo.Data.DataBind();

        chartSumInfo.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
        chartSumInfo.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.Custom;
        // The text has no {0} placeholder, so String.Format leaves it as built. With two amount
        // decimals and currency "EUR" the pattern is "<DATA_VALUE:0,0.00> EUR".
        chartSumInfo.Tooltips.FormatString = String.Format("<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Amount) + ">" + " " + exchangeName, string.Empty);

        //Labels
        SetChartSumInfoLabels(lostOpSaleValue, openOpSaleVal, netSaleValue, exchangeName);
    }

    /// <summary>
    /// Slices are labelled with percentages, while the legend-style column labels carry the actual
    /// amounts.
    /// </summary>
    private void SetChartSumInfoLabels(double lostOpSaleVal, double openOpSaleVal, double netSaleValue, string exchangeName)
    {
        chartSumInfo.PieChart.Labels.Format = Infragistics.UltraChart.Shared.Styles.PieLabelFormat.Percent;
        // With one ratio decimal this gives "<PERCENT_VALUE:0.0>%", so a slice shows for example
        // "37.5%".
        chartSumInfo.PieChart.Labels.FormatString = String.Format("<PERCENT_VALUE:0." + GetZerosInNDSFormat(NDSType.Ratio) + ">", string.Empty) + "%";

        // Each label reads "caption --    amount currency". The amount is printed with the amount
        // decimal setting, the same way as the invoice totals.
        chartSumInfo.Data.SetColumnLabels(hiddenChartLbl1.Text + " --    " + PrintHelper.Print(lostOpSaleVal, NDS, NDSType.Amount) + " " + exchangeName,
                                          hiddenChartLbl2.Text + " --    " + PrintHelper.Print(openOpSaleVal, NDS, NDSType.Amount) + " " + exchangeName,
                                          hiddenChartLbl3.Text + " --    " + PrintHelper.Print(netSaleValue, NDS, NDSType.Amount) + " " + exchangeName);
    }
    
    #endregion

    #endregion

    #region Events

    /// <summary>
    /// Registers resources after the base call: group captions and descriptions, the row and column
    /// headers, the hidden chart captions, and tooltips on the two invoice totals that reuse their
    /// caption resources.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtSaleSumMainInfo.AddControlPropRes(RCDGrpSaleSumMainInfo, new LanguageResource(42, 1350), "GroupCaption");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(RCDGrpSaleSumMainInfo, new LanguageResource(42, 1353), "Description");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(RCDGrpSaleSumChartInfo, new LanguageResource(42, 1351), "GroupCaption");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(RCDGrpSaleSumChartInfo, new LanguageResource(42, 1356), "Description");

        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblOpen, new LanguageResource(42, 184), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblClosed, new LanguageResource(42, 185), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblTotal, new LanguageResource(42, 134), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblCandidate, new LanguageResource(42, 106), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblOpportunity, new LanguageResource(42, 107), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblSaleAct, new LanguageResource(42, 291), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblSaleInvoiceTotal, new LanguageResource(42, 1243), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcLblPurchaseInvoiceTotal, new LanguageResource(42, 1244), "Text");

        RcLangBagExtSaleSumMainInfo.AddControlPropRes(hiddenChartLbl1, new LanguageResource(42, 1248), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(hiddenChartLbl2, new LanguageResource(42, 1249), "Text");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(hiddenChartLbl3, new LanguageResource(42, 1250), "Text");
        
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcNumSaleInvoiceTotal, new LanguageResource(42, 1243), "ToolTip");
        RcLangBagExtSaleSumMainInfo.AddControlPropRes(rcNumPurchaseInvoiceTotal, new LanguageResource(42, 1244), "ToolTip");
    }

    #endregion

    #region dbCountsDoldur
    
    /// <summary>
    /// One business call returns three nested count objects. Each count is shown with plain
    /// ToString and no decimal formatting.
    /// </summary>
    public void BindSummaryInfoData()
    {
        CRMSaleRecordSumInfo sumInfoDal = InvokeBll(UIObject.SaleSumInfoObjectTypeName, "GetSummaryInfo", ActiveCustomerCode) as CRMSaleRecordSumInfo;
        
        rcNumCandidateOpen.Text = sumInfoDal.CandCountDAL.OpenCandidateCount.ToString();
        rcNumCandidateClosed.Text = sumInfoDal.CandCountDAL.ClosedCandidateCount.ToString();
        rcNumCandidateTotal.Text = sumInfoDal.CandCountDAL.TotalCandidateCount.ToString();

        rcNumOpportunityOpen.Text = sumInfoDal.OpCountDAL.OpenOpportunityCount.ToString();
        rcNumOpportunityClosed.Text = sumInfoDal.OpCountDAL.ClosedOpportunityCount.ToString();
        rcNumOpportunityTotal.Text = sumInfoDal.OpCountDAL.TotalOpportunityCount.ToString();

        rcNumSaleActOpen.Text = sumInfoDal.SaleActCountDAL.OpenSaleActCount.ToString();
        rcNumSaleActClosed.Text = sumInfoDal.SaleActCountDAL.ClosedSaleActCount.ToString();
        rcNumSaleActTotal.Text = sumInfoDal.SaleActCountDAL.TotalSaleActCount.ToString();
    }

    #endregion

    #region CaRaHarSumDoldur

    /// <summary>
    /// Fetches the invoice sums for the current customer code and prints both totals with the
    /// amount decimal setting.
    /// </summary>
    public void BindInvoiceSumData()
    {
        CaharInvoiceSumDAL invoiceSumDal = InvokeBll(UIObject.InvoiceSumObjectTypeName, "GetInvoiceSumInfo", ActiveCustomerCode) as CaharInvoiceSumDAL;

        rcNumSaleInvoiceTotal.NumberText = PrintHelper.Print(invoiceSumDal.InvSalesSum, NDS, NDSType.Amount);
        rcNumPurchaseInvoiceTotal.NumberText = PrintHelper.Print(invoiceSumDal.InvPurchaseSum, NDS, NDSType.Amount);

        // Uses the fxName field, so the currency labels are blank text in parentheses unless
        // GetFxName has already filled it.
        SetExchangeTypeNameLabels(fxName);
    }

    /// <summary>
    /// Wraps the currency name in parentheses for both totals, for example "EUR" becomes "(EUR)".
    /// </summary>
    private void SetExchangeTypeNameLabels(string exchangeName)
    {
        rcLblExcNameSale.Text = "(" + exchangeName + ")";
        rcLblExcNamePurchase.Text = "(" + exchangeName + ")";
    }

    #endregion
}
