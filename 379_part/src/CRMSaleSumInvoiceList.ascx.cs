/*
 * Shows a grid of sale invoice records limited to one customer, whose code is kept in a hidden
 * field so it comes back with each postback. Other parts pass the code in through SetData and read
 * it back through GetData with the key "CustomerCode". On activation the grid's data source gets a
 * filter built from that code before the base binding runs. On form load the grid gets the UI
 * object's column definitions and a handler that fixes the FXTYPE column's width.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using UI = Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Core.Common;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.POPS.Core.CRM;

[BWFModule(42)]
[BWFProgram(35)]
public partial class NUserControls_NPTemelSet_CRM_CRMSaleSumInvoiceList : RCXGridUserControl<CRMSaleRecordInvoiceListUI, CRMSaleRecordInvoiceListPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    protected LanguageBagExtender RcLangBagExtInvoiceList;
    protected HiddenField inputCode;
    protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;

    #region IDataSend Members

    /// <summary>
    /// Only the first element is read; if RCCoreLib.ValidArray rejects the array, the current
    /// customer code stays as it is.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
            ActiveCustomerCode = (string)partData[0];
    }

    #endregion

    #region IDataReceive Members

    public object GetData(string dataKey)
    {
        // The key is matched ignoring case, so "customercode" also works; any other key returns
        // null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return ActiveCustomerCode;
        else
            return null;
    }

    #endregion

    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        var result = new List<PFVData>();
        result.Add(new PFVData(new LanguageResource(42, 1408)));
        return result;
    }

    #endregion
    public string ActiveCustomerCode
    {
        get { return inputCode.Value; }
        set { inputCode.Value = value; }
    }

    /// <summary>
    /// The filter is set before the base binding so the query runs with the current customer code,
    /// not the one from an earlier binding.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        SetActiveData();
        base.DoActivationDataBind();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        SetGridSettings();
        ((NGrid)Grid).OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
    }

    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // FXTYPE is looked up and null-checked first, because a grid without that column would
        // otherwise throw here.
        if (UIObject.GridColumns.POPfromKeyName("FXTYPE") != null &&
            args.DataFieldName == UIObject.GridColumns.POPfromKeyName("FXTYPE").ColumnName)
            args.Width = 35;
    }

    private void SetGridSettings()
    {
        ((NGrid)Grid).GridColumnsPOPs = new List<NECOPOP>(((GridNECOUI<CRMSaleRecordInvoiceListPOPS>)UIObject).GridColumns);
    }

    private void SetActiveData()
    {
        ActiveDataSource.Filters = FormInvoiceGridFilter();
    }

    /// <summary>
    /// Builds CARI_KOD = code AND ((HAREKET_TURU = 'B' AND BORC &gt; 0) OR (HAREKET_TURU = 'C' AND
    /// ALACAK &gt; 0)); a 'B' row with BORC 0 is left out.
    /// </summary>
    private SQLAndGroup FormInvoiceGridFilter()
    {
        SQLAndGroup mainGroup = new SQLAndGroup();
        mainGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, ActiveCustomerCode));

        SQLOrGroup andOrGroup = new SQLOrGroup();//The parentheses in the MainWhere string holds a group of o parentheses, within each parenthesis ANDs are executed.
        SQLAndGroup borcGroup = new SQLAndGroup();
        var borcT = new SQLCondition("HAREKET_TURU", SQLOperator.Equal, 'B');
        var borcAmt = new SQLCondition("BORC", SQLOperator.Great, 0);
        borcGroup.Filters.Add(borcT);
        borcGroup.Filters.Add(borcAmt);
        SQLAndGroup alacakGroup = new SQLAndGroup();
        var alacakT = new SQLCondition("HAREKET_TURU", SQLOperator.Equal, 'C');
        var alacakAmt = new SQLCondition("ALACAK", SQLOperator.Great, 0);
        alacakGroup.Filters.Add(alacakT);
        alacakGroup.Filters.Add(alacakAmt);
                
        andOrGroup.Filters.Add(borcGroup);        
        andOrGroup.Filters.Add(alacakGroup);
        mainGroup.Filters.Add(andOrGroup);

        return mainGroup;
    }

    protected override ControlCollection GetGridParentControl()
    {
        // The grid is placed inside the GridColumn table cell.
        return GridColumn.Controls;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // The grid's Tooltip property gets language resource 1242 of module 42.
        RcLangBagExtInvoiceList.AddControlPropRes(Grid, new LanguageResource(42, 1242), "Tooltip");
    }
}
