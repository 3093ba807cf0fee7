/*
 * Shows customer master records in a grid, optionally filtered by the request's query string.
 * OnInit binds the data source to a customer data-model type. DoFormCreate runs the base setup,
 * gives the grid its column definitions from the UI object, and then sets a default SQL equality
 * filter built from the CodeType and Code parameters.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.DM.Core.Customer;

[BWFModule(5)]
[BWFProgram(2)]
public partial class NPTemelSet_Customer_CustomerMasterInfoView : Dorlevel.WEB.UI.RCUIBusinessPage<CaSabitUI, CaSabitPOPS>
{

    protected RCGrid CusMasterGrid;
    protected RCDataSource DSCustomer;
    string codeType, codeValue;

    /// <summary>
    /// Maps CodeType "1" through "7" to a column name. Any other value, including empty, yields an
    /// empty string.
    /// </summary>
    private string GetCustFieldName(string codeType)
    {
        string codetype="";
        switch (codeType)
        {
            case "1":
                codetype="CARI_KOD";
                break;
            case "2":
                codetype="GRUP_KODU";
                break;
            case "3":
                codetype="RAPOR_KODU1";
                break;
            case "4":
                codetype="RAPOR_KODU2";
                break;             
           case "5":
                codetype="RAPOR_KODU3";
                break;
           case "6":
                codetype="RAPOR_KODU4";
                break;
           case "7":
                codetype="RAPOR_KODU5";
                break;
         }

        return codetype;

    }


    private void PrepareDataToGrid()
    {
        codeType = Request.QueryString["CodeType"] ?? "";
        codeValue = Request.QueryString["Code"] ?? "";
        // The filter is set when either parameter is non-empty. For example, CodeType=2 with no
        // Code filters GRUP_KODU equal to an empty string.
        if (!codeType.Equals("") || !codeValue.Equals(""))
        { 
            CusMasterGrid.DefaultSQLFilter =
                new SQLCondition(GetCustFieldName(codeType), SQLOperator.Equal, codeValue);
         }
    }


    protected override void DoFormCreate(object sender, EventArgs e)
    {
        
        base.DoFormCreate(sender, e);

        // Builds a new list from UIObject.GridColumns for the grid's columns.
        CusMasterGrid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(UIObject.GridColumns);

        PrepareDataToGrid();     
 
    }


    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        DSCustomer.DMTypeName = Catalogs.DM.Core.Customer.CUSTOMER_CASABIT;
    }
 
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;

    }
}
