/*
 * A search-results grid user control that extends a base grid and handles its row buttons and
 * export toolbar. One row button passes its CommandName to AddToChart. Another opens a popup in
 * which a nested grid, ucGridSR, is searched again with an added product-code parameter. Page load
 * and paging go straight to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.WEB.WebForms.Core.B2B.Common;


public partial class TorlafenItemSearchResultsGridView : NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid
{
    /// <summary>
    /// Declared with new, so this hides the base handler rather than overriding it, and forwards to
    /// it explicitly.
    /// </summary>
    new protected void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
    }

    protected void imgBtnAdd_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton selectedButton = (ImageButton)sender;

        // The button's CommandName is used both as this parameter's value and as the first
        // argument to AddToChart.
        DataParam xCustomer = new DataParam("CARI_KOD", "Cari Kodu", selectedButton.CommandName);

        AddToChart(selectedButton.CommandName, xCustomer);
    }
    protected void imgBtnAlts_Click(object sender, ImageClickEventArgs e)
    {
        int iPageIndex = isrGrid.PageIndex;

        ImageButton selectedButton = (ImageButton)sender;
        string sProductNo = selectedButton.CommandName;

        // A new list is built from the current parameters, so the added entry takes effect only
        // when it is assigned back to Params.
        List<DataParam> updatedParams = new List<DataParam>(ucGridSR.Params.ToArray());
        updatedParams.Add(new DataParam("URUN_KODU", "", sProductNo));
        ucGridSR.Params = updatedParams;

        ucGridSR.PreviousPage = Request.Url.PathAndQuery;
        ucGridSR.SourceControlID = selectedButton.ID;

        int iContIndex = ucGridSR.isrGrid.PageIndex;

        // The outer grid's page index and the nested grid's own index are passed together.
        ucGridSR.SearchData(iPageIndex, iContIndex);

        lblAltHeader.Text = "Ürün Alternatifleri";
        popupAlternative.Show();
        upAlt.Update();
    }

    protected void tlbExportBar_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonEvent e)
    {
        // A button key matching none of the three names does nothing.
        if (e.Button.Key == "btnXLS")
        {
            ExportToXLS();
        }
        else if (e.Button.Key == "btnWord")
        {
            ExportToWord();
        }
        else if (e.Button.Key == "btnPDF")
        {
            ExportToPDF();
        }
    }
    protected void isrGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        base.isrGrid_PageIndexChanging(sender, e);
    }

}
