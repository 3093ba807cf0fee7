/*
 * Configures an invoice grid control on load, fixes the widths of two columns, hides a set of
 * invoice columns in the Netlite mode of the host page, and turns cell button clicks into detail
 * part activations or page redirects. DoFormLoad subscribes the three grid handlers that the rest
 * of the class relies on. The column visibility handler and the click handler both read IsNetlite
 * from the host page, so the control must sit on an InvoiceContainerPage. A cell button's
 * CommandArgument names the action, and its CommandName carries comma-separated record values.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using Net = Dorlevel.WEB.UI;

[BWFModule(1)]
[BWFProgram(2)]
public partial class PurchaseInvoiceNLDV : RCXGridUserControl<NLDVAFATGridUI, Dorlevel.POPS.Core.Invoice.NLDVAFATPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess
{

    void DataBindToGrid()
    {
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs first, so every assignment below replaces any value it gave the same
        // properties.
        base.DoFormLoad(sender, e);


        ActiveDataSource.PageSize = 0;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.NLDVAFATGRID_DM;
        // The column definitions are copied into a new list, so adding or removing columns on the
        // grid does not change the UIObject collection. The column objects themselves are shared.
        Grid.GridColumnsPOPs = new System.Collections.Generic.List<Dorlevel.Core.UI.NECOPOP>(UIObject.GridColumns);

        Grid.AllowFiltering = true;
        Grid.AllowSorting = true;

        Grid.Width = Unit.Percentage(100);
        Grid.Height = Unit.Percentage(100);

        Grid.ClickCellButton += Grid_ClickCellButton;

        Grid.OnColumnVisible += Grid_OnColumnVisible;
        Grid.OnColumnSize += Grid_OnColumnSize;
    }

    /// <summary>
    /// Only these two data fields get fixed pixel widths. Any other column keeps the width already
    /// in args.
    /// </summary>
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (args.DataFieldName == "CARI_ISIM")
        {
            args.Width = Unit.Pixel(200);
        }
        else if (args.DataFieldName == "CARIACIK1")
        {
            args.Width = Unit.Pixel(100);
        }
    }

    /// <summary>
    /// Columns change only in Netlite mode. Otherwise every column keeps its visibility. The "as"
    /// cast gives null on any other host page, and reading IsNetlite then throws.
    /// </summary>
    private void Grid_OnColumnVisible(NBoundField ugc)
    {
        var isNetlite = (Page as InvoiceContainerPage).IsNetlite;
        if (isNetlite)
        {
            var fieldName = ugc.DataField;


            // A column is hidden when its data field matches one of the listed invoice fields,
            // such as the delivery date, the ten description fields or the approval number.
            if (Dorlevel.Core.RCCoreLib.isInList(fieldName, InvoiceConsts.InvoiceFields.DATAFIELD_DELIVERY_DATE
            , InvoiceConsts.InvoiceFields.DATAFIELD_FREE_GIFT_TOTAL
            , InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT2_TOTAL, InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT3_TOTAL
            , InvoiceConsts.InvoiceFields.DATAFIELD_SUBINVOICE_COST2, InvoiceConsts.InvoiceFields.DATAFIELD_DELIVERY_CURRENT_ACCOUNT
            , InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION1, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION2, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION3, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION4, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION5, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION6, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION7, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION8, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION9, InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION10, InvoiceConsts.InvoiceFields.DATAFIELD_FREE_GIFT_VAT, InvoiceConsts.InvoiceFields.DATAFIELD_ROUNDING, InvoiceConsts.InvoiceFields.DATAFIELD_SALES_CONDITION
            , InvoiceConsts.InvoiceFields.DATAFIELD_FX_TYPE, InvoiceConsts.InvoiceFields.DATAFIELD_FX_TOTAL
            , InvoiceConsts.InvoiceFields.DATAFIELD_SALESMAN_CODE
            , InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT2_RATE
            , InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT3_RATE
            , InvoiceConsts.InvoiceFields.DATAFIELD_PROJECT_CODE
            , InvoiceConsts.InvoiceFields.DATAFIELD_PROJECT_DESCRIPTION
            , InvoiceConsts.InvoiceFields.DATAFIELD_DISCOUNT1_DESCRIPTION
            , InvoiceConsts.InvoiceFields.DATAFIELD_DISCOUNT2_DESCRIPTION
            , InvoiceConsts.InvoiceFields.DATAFIELD_DISCOUNT3_DESCRIPTION
            , InvoiceConsts.InvoiceFields.DATAFIELD_CONDITION_CODE
            , InvoiceConsts.InvoiceFields.DATAFIELD_CONDITION_DESCRIPTION
            , InvoiceConsts.InvoiceFields.DATAFIELD_EXCISE
            , InvoiceConsts.InvoiceFields.DATAFIELD_APPROVAL_TYPE
            , InvoiceConsts.InvoiceFields.DATAFIELD_APPROVAL_NUMBER))
            {
                ugc.Hidden = true;
            }

        }
    }

    void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        GridClickCellButton(sender, e);
    }

    /// <summary>
    /// A click first splits CommandName on commas. For example, "A1,B2" gives paramList[0] = "A1"
    /// and paramList[1] = "B2", which are passed on as the record values.
    /// </summary>
    void GridClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs cmdArgs)
    {

        // Record selection opens the "lm" part in Netlite mode and the "m" part otherwise. The
        // other part cases use fixed prefixes.
        var prefix = (Page as InvoiceContainerPage).IsNetlite ? "lm" : "m";

        string[] paramList;
        char[] splitter = { ',' };
        paramList = cmdArgs.CommandName.Split(splitter);
        // The action is upper-cased before matching, so the case of the argument does not matter.
        // An action with no matching case does nothing.
        switch (cmdArgs.CommandArgument.ToString().ToUpper())
        {
            case "SELECTRECORD":
                // The parts opened here and below read both record values, so CommandName needs at
                // least two comma-separated items. With one item the index throws.
                ActiveDPartManager.ActivateDPart(prefix, new object[] { paramList[0], paramList[1] });
                break;

            case "DOCUSTOMERTRANS":
                {
                    // Only the first value is used. It goes under both the customer code key and
                    // the open-transaction key, so the find-record page locates the customer and
                    // opens its transactions.
                    var values = new Hashtable(2);
                    values[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE] = paramList[0];
                    values[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.Action.OpenTransaction] = paramList[0];
                    Response.Redirect(ResolveUrl(Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE, LogonDetail, values)));
                    break;
                }

            case "DOCHANGEDOCUMENTNUMBER":
                ActiveDPartManager.ActivateDPart("d", new object[] { paramList[0], paramList[1] });
                break;

            case "DOCHANGECUSTOMERCODE":
                ActiveDPartManager.ActivateDPart("c", new object[] { paramList[0], paramList[1] });
                break;

            case "DOCOPY":
                ActiveDPartManager.ActivateDPart("y", new object[] { paramList[0], paramList[1] });
                break;

            case "DOPRINT":
                {
                    var list = new Hashtable(1);
                    // The print parameters are keyed by position: 0 is the package segment as
                    // text, 1 is the purchase invoice use type, and 2 and 3 are the two record
                    // values. This table is nested under the print code key.
                    var print = new Hashtable(4);
                    print[0] = LogonDetail.PackageSegmentValue.ToString();
                    print[1] = InvoiceUseType.iutPurchaseInvoice;
                    print[2] = paramList[0];
                    print[3] = paramList[1];
                    list[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_PRINT_CODE] = print;
                    Response.Redirect(ResolveUrl(Net.CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_PRINT_CODE, LogonDetail, list)));
                    break;
                }
        }
    }

    protected override ControlCollection GetGridParentControl()
    {
        // The grid is added to the child controls of d.
        return d.Controls;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
    }

    /// <summary>
    /// Every data key returns null, and SetData above ignores what it is given.
    /// </summary>
    public object GetData(string dataKey)
    {
        return null;
    }
    #endregion
}
