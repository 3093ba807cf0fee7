/*
 * Fills a list with view names fetched by name from the report module business layer when the form
 * is created, and exposes the selected view's text to the page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.BLL;

public delegate void SelectedIndexChangedHandler();

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPCommon_ReportModule_ListViews : RCBusinessUserControl
{
    #region Properties

    public string SelectedViewName
    {
        get
        {
            // Yields an empty string instead of null when no item is selected.
            return RCCoreLib.Assigned(lstViews.SelectedItem) ? lstViews.SelectedItem.Text : "";
        }
    }

    #endregion

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The explicit cast throws InvalidCastException if the business call returns anything
        // other than a string array.
        String[] dsViews = (String[])InvokeBll(Common.REPORTMODULE_BLL, "GetAllViews");
        foreach (String view in dsViews)
        {
            // Names are added in the returned order, and duplicates become separate items.
            lstViews.Items.Add(view);
        }
    }
}
