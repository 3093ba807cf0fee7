/*
 * Maps the selected toggle button on the tbOptions toolbar to a PlaceType and hides the
 * btnReturned button for the lowest package version. The toolbar and its buttons are created in
 * the designer part, where btnInPortfolio starts selected.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel;

[BWFProgram(-1)]
[BWFModule(1)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CustomerCPNViewer : Dorlevel.WEB.UI.RCBusinessUserControl
{

    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    /// <summary>
    /// tbOptions control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbOptions;

    /// <summary>
    /// fOptionsToolBar control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar fOptionsToolBar;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }


    /// <summary>
    /// Returns the same toolbar instance that the designer part builds into the control tree, so a
    /// host can read or handle its buttons.
    /// </summary>
    public Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar OptionsToolBar
    {
        get { return tbOptions; }
    }

    /// <summary>
    /// Builds an equality condition on column SC_YERI, comparing it with the char that DBPlaceType
    /// yields for the given place.
    /// </summary>
    private SQLFilter GetPlaceFilter(PlaceType placeCode)
    {
        return new SQLCondition("SC_YERI", SQLOperator.Equal, (char)new DBPlaceType(placeCode));
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The cast expects Parameters to hold a PackageMajorVersionType under this key; any other
        // version makes btnReturned visible.
        tbOptions.Items.FromKeyButton("btnReturned").Visible = ((PackageMajorVersionType)this.Parameters["Common.PackageMajorVersion"] != PackageMajorVersionType.pmvtLowest);
    }

    public PlaceType GetActivePlace()
    {
        PlaceType pl = 0;

        // Buttons are checked in toolbar order and the first selected one wins; if btnAll is
        // selected, or no button is, the result stays 0.
        if (tbOptions.Items.FromKeyButton("btnInPortfolio").Selected)
            pl = PlaceType.Portfolio;
        else if (tbOptions.Items.FromKeyButton("btnIssued").Selected)
            pl = PlaceType.Giro;
        else if (tbOptions.Items.FromKeyButton("btnIssuedForCollection").Selected)
            pl = PlaceType.Collection;
        else if (tbOptions.Items.FromKeyButton("btnIssuedForGuarantee").Selected)
            pl = PlaceType.Guarantee;
        else if (tbOptions.Items.FromKeyButton("btnReturned").Selected)
            pl = PlaceType.Returned;
        else if (tbOptions.Items.FromKeyButton("btnAll").Selected)
            pl = 0;

        return pl;
    }
}
