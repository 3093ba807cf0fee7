/*
 * Shows a grid of records filtered to one customer code and to the sale-invoice use type. SetData
 * passes in the code, which is kept in ViewState so it survives postbacks, and then rebuilds the
 * data source's AND filter.
 */
using System;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.SQLQuery;
using System.Web.UI;
using System.Web.UI.HtmlControls;

[BWFProgram(18)]
[BWFModule(4)]
public class MyCustomer_InvoiceSoldItemList : RCXGridUserControl<FatIrsStharOtrUI, FatIrsStharOtrPOPS>, IDataProcess
{
    protected HtmlTableCell GridColumn;
    protected UpdatePanel u;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    /// <summary>
    /// The grid is placed inside the GridColumn table cell.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }


    //filter kısmının kullanımı
    private string fCustomerCode
    {
        get
        {
            // If nothing is stored yet, this returns an empty string rather than null.
            return RCCoreLib.Assigned(ViewState["fCustomerCode"]) ? ViewState["fCustomerCode"].ToString() : string.Empty;
        }
        set
        {
            ViewState["fCustomerCode"] = value;
        }
    }

    private void SetGridProperties()
    {
        SQLAndGroup filterGroup = new SQLAndGroup();
        SQLCondition arpAccount = new SQLCondition("STHAR_ACIKLAMA", SQLOperator.Equal, fCustomerCode);
        // Matches FTIRSIP against the database value of the sale-invoice use type.
        SQLCondition notReturnType = new SQLCondition("FTIRSIP", SQLOperator.Equal, new DBInvoiceUseType(InvoiceUseType.iutSaleInvoice).ObjectValue);
        filterGroup.Filters.Add(arpAccount);
        filterGroup.Filters.Add(notReturnType);

        // This replaces any filter already set on the data source.
        ActiveDataSource.Filters = filterGroup;
    }

    public void SetData(params object[] partData)
    {
        // Only the first element is read. If the array is not valid, the code stored earlier is
        // kept and the filter is still rebuilt.
        if (RCCoreLib.ValidArray(partData)) fCustomerCode = partData[0].ToString();
        SetGridProperties();
    }
}
