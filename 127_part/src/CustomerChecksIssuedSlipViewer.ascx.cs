/*
 * Lists issued customer-check slips in a grid, filtered by the toolbar selection, and gives each
 * slip number a code chosen by where the check sits. OnInit wires the toolbar click, which updates
 * the button selection, rebuilds the filter through RefreshFilters and rebinds the grid.
 * DoFormLoad hooks the grid's per-cell event, so BORDRONO cells get a code ID and its value.
 * RefreshFilters always limits rows to BORDROTIP 3 and, unless the all-slips button is selected,
 * ANDs in the base class's slip filter after setting fSlipCompleted.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Database.SQLQuery;
using Infragistics.WebUI.UltraWebToolbar;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;


[BWFModule(9)]
[BWFProgram(4)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerChecksIssuedSlipViewer : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.CekSenSlipsGridBase<BordroMasMcekIssuedGridUI<UIBordroMasMcekIssuedPOPS>, UIBordroMasMcekIssuedPOPS>
{
    /// <summary>
    /// Gets the profile.
    /// </summary>
    /// <value>The profile.</value>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    /// <summary>
    /// Gets the application instance.
    /// </summary>
    /// <value>The application instance.</value>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // ASP.NET raises control postback events after Init, so wiring the click here makes sure
        // the toolbar click on a postback reaches the handler.
        this.CPNIssuedSlipViewer.IssuedSlipsToolBar.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.IssuedSlipsToolBar_ButtonClicked);       
       
    }

    /// <summary>
    /// Issueds the slips toolbar_ button clicked.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="be">The be.</param>
    protected void IssuedSlipsToolBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // The selection must change first, since RefreshFilters reads each button's Selected state
        // to build the filter.
        ChangeSelection(CPNIssuedSlipViewer.IssuedSlipsToolBar, be);

        RefreshFilters();
        // Rebinding is what makes the grid show rows under the newly built filter.
        Grid.DataBind();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The base form load runs first, then this hook is added.
        Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);
        
    }

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        // A fresh list with capacity one; it stays empty for blank slip numbers, other columns,
        // other slip types or location 'D'.
        e.CodeIDList = new Hashtable(1);

        // Convert.ToString turns null or DBNull into an empty string, so rows without a slip
        // number get no code.
        if (Convert.ToString(e.RowValues["BORDRONO"]).Trim() != string.Empty)
        {
            if (((BoundField)e.Cell.ContainingField).DataField == "BORDRONO")
            {
                // Only slip type 3 is handled, the same type RefreshFilters keeps.
                if (Convert.ToInt32(e.RowValues["BORDROTIP"]) == 3)
                {
                    // Convert.ToChar needs a one-character value; for example SC_YERI "T" with
                    // BORDRONO "125" sets the collection slip code and stores "125" under it.
                    switch (Convert.ToChar(e.RowValues["SC_YERI"]))
                    {
                        case 'C': // Cari Hesap
                            e.CodeID = Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE;
                            e.CodeIDList.Add(Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE, e.RowValues["BORDRONO"]);

                            break;
                        case 'T': // Tahsil Edilebilir Cekler
                            e.CodeID = Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE;
                            e.CodeIDList.Add(Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE, e.RowValues["BORDRONO"]);

                            break;
                        case 'E': // Teminat Cekleri
                            e.CodeID = Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE;
                            e.CodeIDList.Add(Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE, e.RowValues["BORDRONO"]);

                            break;
                        // Location 'D' sets neither CodeID nor a list entry.
                        case 'D': // Diger Cekler

                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the filters.
    /// </summary>
    protected override void RefreshFilters()
    {
        // Bordro tipi Müşteri Çeki
        ActiveDataSource.Filters = new SQLCondition("BORDROTIP", SQLOperator.Equal, "3");

        // Normal Çek Listesi
        if (!this.CPNIssuedSlipViewer.IssuedSlipsToolBar.Items.FromKeyButton("btnAllIssuedSlips").Selected)
        {
            // Tahsil Edilmişler
            if (this.CPNIssuedSlipViewer.IssuedSlipsToolBar.Items.FromKeyButton("btnCompletedIssuedSlips").Selected)
                this.fSlipCompleted = YesNo.Yes;

            // Tahsil Edilmeyenler
            else if (this.CPNIssuedSlipViewer.IssuedSlipsToolBar.Items.FromKeyButton("btnUnCompletedIssuedSlips").Selected)
                this.fSlipCompleted = YesNo.No;

            // Default Filters
            SQLFilter bordrofilter = ActiveDataSource.Filters;

            // If none of the completed or uncompleted buttons is selected, fSlipCompleted keeps
            // whatever value it already had before GetSlipFilter runs.
            SQLFilter slipFilter = GetSlipFilter();

            SQLAndGroup filter = new SQLAndGroup();
            filter.Filters.Add(bordrofilter);
            filter.Filters.Add(slipFilter);

            // For example, with the completed button selected the data source filter becomes
            // BORDROTIP = 3 AND the slip filter for completed slips.
            ActiveDataSource.Filters = filter;
        }

    }

    /// <summary>
    /// Handles the Activation bind.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        // Base Activation Bind
        base.DoActivationDataBind();
    }

    public void IssuedSlipBind()
    {
    }
}
