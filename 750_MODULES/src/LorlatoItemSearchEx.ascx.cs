/*
 * Builds a three-step cascading choice and runs an item search from it. Choosing in cmbUrunCesidi
 * fills cmbGramaj and resets the rest, and choosing in cmbGramaj fills cmbAmbalaj. btnAra_Click
 * checks the entries, fills SearchCtx and calls OnSearch, which runs DoSearch, filters the result
 * by BOY and raises Searched. The result table stays in view state as dtAra. A later cmbAmbalaj
 * choice then copies sizes from the package and reel lookups into that table's rows for the chosen
 * model and shows them in the three text boxes.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Globalization;
using DorleVel.Exchange;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

#endregion

public partial class LorlatoItemSearchEx : System.Web.UI.UserControl
{
    #region Props

    /// <summary>
    /// Assigned only in btnAra_Click and not kept in view state, so it holds values for the request
    /// where the search button posted back.
    /// </summary>
    public SearchingContext SearchCtx { get; private set; }

    /// <summary>
    /// Kept in the view state, so the last search result is still there when a packaging choice
    /// posts back. It is null until a search succeeds.
    /// </summary>
    private DataTable dtAra
    {
        // Returns null when nothing is stored or the stored object is not a DataTable.
        get { return ViewState["dtAra"] as DataTable; }
        set { ViewState["dtAra"] = value; }
    }

    #endregion

    #region Event handlers

    protected void cmbUrunCesidi_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Nothing is reloaded when the selected value fails IsImpossible.
        if (cmbUrunCesidi.SelectedValue.IsImpossible()) return;
        

        cmbGramaj.DataSource = GetGramajList();
        cmbGramaj.DataValueField = "MODEL_NO";
        cmbGramaj.DataTextField = "MODEL_NO";
        cmbGramaj.DataBind();
        cmbGramaj.DataSource = null;

        // The blank first item carries "-100", the same value used below to clear the selections.
        cmbGramaj.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", "-100"));

        // cmbAmbalaj keeps its old items and only loses its selection, and the size boxes go back
        // to "0", so btnAra_Click warns until new sizes are entered.
        cmbAmbalaj.SelectedValue = "-100";
        cmbGramaj.SelectedServerValue = "-100";

        cmbAmbalaj.SelectedIndex = -1;
        cmbAmbalaj.SelectedValue = "-100";
        txtBoy.Text = txtEn.Text = txtGenislik.Text = "0";
    }

    protected void cmbGramaj_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both cmbGramaj and cmbUrunCesidi must pass before cmbAmbalaj is refilled for the chosen
        // model.
        if (cmbGramaj.SelectedValue.IsImpossible()) return;
        if (cmbUrunCesidi.SelectedValue.IsImpossible()) return;

      
        // The selected model code is passed as MDL_MODELKODU to the packaging description query.
        cmbAmbalaj.DataSource = GetAmbalajList(cmbGramaj.SelectedValue);
        cmbAmbalaj.DataValueField = "MODEL_MODELKODU";
        cmbAmbalaj.DataTextField = "MODELACIKLAMA";
        cmbAmbalaj.DataBind();
        cmbAmbalaj.DataSource = null;

        cmbAmbalaj.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", "-100"));
   
    }

    protected void cmbAmbalaj_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbAmbalaj.SelectedValue.IsImpossible()) return;
        if (cmbGramaj.SelectedValue.IsImpossible()) return;
        if (cmbUrunCesidi.SelectedValue.IsImpossible()) return;
        // Without an earlier successful search there are no rows to enrich, so the choice has no
        // effect.
        if (dtAra == null) return;

        // Both lookup tables are read in full for the company and then filtered in memory for each
        // row.
        DataTable paketsana = GetPaketSana();
        DataTable bobinsana = GetBobinSana();


        // The rows of the chosen model are picked out with DataTable.Select, so the assignments
        // below write straight into dtAra's rows.
        dtAra.DefaultView.RowFilter = string.Format("MDL_MODELKODU = '{0}'", cmbGramaj.SelectedValue);
        foreach (DataRow row in dtAra.Select(dtAra.DefaultView.RowFilter))
        {
            if (row["SNF_SAHAOZNITELIK3"] == DBNull.Value) ;
            else
            {
                // A package row is matched by its STOKKODU against SNF_SAHAOZNITELIK3 and supplies
                // STOKKODU, BOY and EN. If no row matches, the values come from
                // GKHelper.GetStokKart.
                paketsana.DefaultView.RowFilter = string.Format("STOKKODU = '{0}'", row["SNF_SAHAOZNITELIK3"]);
                DataTable paketRows = paketsana.DefaultView.ToTable();
                if (paketRows.Rows.Count > 0)
                {
                    if (paketRows.Rows[0]["STOKKODU"] == DBNull.Value)
                        ;
                    else
                    {

                        row["STOKKODU"] = paketRows.Rows[0]["STOKKODU"];
                        row["BOY"] = paketRows.Rows[0]["BOY"];
                        row["EN"] = paketRows.Rows[0]["EN"];

                    }
                }
                else
                {
                    Hashtable hashtablePaket = new Hashtable();
                    hashtablePaket.Add("STOKKODU", row["SNF_SAHAOZNITELIK3"]);

                    DataTable dt = GKHelper.GetStokKart(hashtablePaket);

                    // This reads the first returned row with no count check, so an empty stock
                    // card result throws here.
                    row["STOKKODU"] = dt.Rows[0]["STOKKODU"];
                    row["EN"] = dt.Rows[0]["EN"];
                    row["BOY"] = dt.Rows[0]["BOY"];
                }

            }

            if (row["SNF_SAHAOZNITELIK2"] == DBNull.Value) ;
            else
            {
                // The reel step runs after the package step, so a row with both attributes ends
                // with the reel's STOKKODU. For example, with package P1 and reel B1 the row keeps
                // BOY and EN from P1 but STOKKODU and GENISLIK from B1.
                bobinsana.DefaultView.RowFilter = string.Format("STOKKODU = '{0}'", row["SNF_SAHAOZNITELIK2"]);
                DataTable bobinRows = bobinsana.DefaultView.ToTable();

                if (bobinRows.Rows.Count > 0)
                {
                    if (bobinRows.Rows[0]["STOKKODU"] == DBNull.Value)
                        ;
                    else
                    {
                        row["STOKKODU"] = bobinRows.Rows[0]["STOKKODU"];
                            row["GENISLIK"] = bobinRows.Rows[0]["GENISLIK"];
                    }
                }

                else
                {
                    Hashtable hashtableBobin = new Hashtable();
                    hashtableBobin.Add("STOKKODU", row["SNF_SAHAOZNITELIK2"]);


                    DataTable dt = GKHelper.GetStokKart(hashtableBobin);

                    row["STOKKODU"] = dt.Rows[0]["STOKKODU"];
                    row["GENISLIK"] = dt.Rows[0]["GENISLIK"];
                 
                }
            }
        }
        // The matching rows are taken before the filter is cleared so the text boxes can still be
        // filled from them.
        DataRow[] seciliRows = dtAra.Select(dtAra.DefaultView.RowFilter);
        dtAra.DefaultView.RowFilter = "";

        // A new table with every row, unfiltered, replaces the view state entry.
        dtAra = dtAra.DefaultView.ToTable();

        // The boxes take their values from the first enriched row of the selected model.
        if (seciliRows.Length > 0)
        {
            txtEn.Text = seciliRows[0]["EN"].RDGToString();
            txtBoy.Text = seciliRows[0]["BOY"].RDGToString();
            txtGenislik.Text = seciliRows[0]["GENISLIK"].RDGToString();
        }

    }

    protected void btnAra_Click(object sender, EventArgs e)
    {
        // Searching needs both codes and all three sizes above zero. Otherwise the warning is
        // shown and the previous result is kept.
        if (cmbUrunCesidi.SelectedValue.IsImpossible() ||
            cmbGramaj.SelectedValue.IsImpossible() ||
            txtBoy.Text.RDGToDec() <= 0 ||
            txtEn.Text.RDGToDec() <= 0 ||
            txtGenislik.Text.RDGToDec() <= 0)
        {
            lblWarning.Visible = true;
            return;
        }
        else lblWarning.Visible = false;

        // The old result is cleared first, so a failed query leaves dtAra null and not stale.
        dtAra = null;

        SearchCtx = new SearchingContext();

        SearchCtx.MdlModelKodu = cmbGramaj.SelectedValue;
        SearchCtx.TukUrunKodu = cmbUrunCesidi.SelectedValue;
        // The box and paper sizes are always zero here. Only the three cylinder values come from
        // the text boxes.
        SearchCtx.BoxLen = 0;
        SearchCtx.BoxWid = 0;
        SearchCtx.BoxHei = 0;
        SearchCtx.PaperWid = 0;
        SearchCtx.CylinderLen = txtBoy.Text.RDGToDec();
        SearchCtx.CylinderCircum = txtEn.Text.RDGToDec();
        SearchCtx.CylinderWid = txtGenislik.Text.RDGToDec();

        


        OnSearch(EventArgs.Empty);

    }

    #endregion

    #region Helpb method

    private DataTable GetUrunCesidiList()
    {
        RC2 rc2 = new RC2();
        // Each query helper takes the company code from the session user. The cast throws if that
        // session entry is missing or of another type.
        rc2.CompCode = ((SessionUser)Session[GlobalParameter.OnlineKey]).CompCode;

        return
            GKHelper.GetQueryResultAsDataTable(
                SearchQueryGenerator.GetQuery4UrunCesidList(),
                rc2
                );
    }

    private DataTable GetGramajList()
    {
        RC2 rc2 = new RC2();
        rc2.CompCode = ((SessionUser)Session[GlobalParameter.OnlineKey]).CompCode;
        rc2.AddParam(new RC2Param { ParamName = "TUK_URUNKODU", ParamValue = cmbUrunCesidi.SelectedValue });
        // The result of HasPriceList is sent as text, with "0" passed to RDGToString.
        rc2.AddParam(new RC2Param { ParamName = "SCF_URUNILISKIRENILIST", ParamValue = HasPriceList().RDGToString("0") });

        return
            GKHelper.GetQueryResultAsDataTable(
                SearchQueryGenerator.GetModelNoList(),
                rc2
                );
    }

    private DataTable GetAmbalajList(string mdlModelKodu)
    {
        RC2 rc2 = new RC2();
        rc2.CompCode = ((SessionUser)Session[GlobalParameter.OnlineKey]).CompCode;
        rc2.AddParam(new RC2Param { ParamName = "MDL_MODELKODU", ParamValue = mdlModelKodu });

        return
            GKHelper.GetQueryResultAsDataTable(
                SearchQueryGenerator.GetModelAciklamaList(),
                rc2
           );
    }

    private DataTable GetPaketSana()
    {
        RC2 rc2 = new RC2();
        rc2.CompCode = ((SessionUser)Session[GlobalParameter.OnlineKey]).CompCode;
        
        return
            GKHelper.GetQueryResultAsDataTable(
                SearchQueryGenerator.GetPaketSana(),
                rc2
           );
    }

    private DataTable GetBobinSana()
    {
        RC2 rc2 = new RC2();
        rc2.CompCode = ((SessionUser)Session[GlobalParameter.OnlineKey]).CompCode;

        return
            GKHelper.GetQueryResultAsDataTable(
                SearchQueryGenerator.GetBobinsana(),
                rc2
           );
    }

    private void DoSearch()
    {
        RC2 rc2 = GKHelper.GetRc2();

        rc2.AddParam(new RC2Param { ParamName = "PARAM_MDL_MODELKODU", ParamValue = SearchCtx.MdlModelKodu });
        rc2.AddParam(new RC2Param { ParamName = "PARAM_TUK_URUNKODU", ParamValue = SearchCtx.TukUrunKodu });
        // Decimals are turned into text with the current culture's ToString.
        rc2.AddParam(new RC2Param { ParamName = "PARAM_BOY", ParamValue = SearchCtx.CylinderLen.ToString() });
        rc2.AddParam(new RC2Param { ParamName = "PARAM_EN", ParamValue = SearchCtx.CylinderCircum.ToString() });
        rc2.AddParam(new RC2Param { ParamName = "PARAM_GENISLIK", ParamValue = SearchCtx.CylinderWid.ToString() });
        // TOP takes SearchCtx.NOTOP, which is never set in btnAra_Click.
        rc2.AddParam(new RC2Param { ParamName = "TOP", ParamValue = SearchCtx.NOTOP.ToString() });

        string sp = "KAR_B2B_SP_WELVILIX_ITEM_SEARCH4";

        QSResult res = GKHelper.QProvider.RunQuery(rc2, sp);

        if (res.Status == EQueryStatus.OK)
        {
            DataTable dt = res.DataSet.Tables[0];
            // Keying on STOKKODU makes the table reject duplicate codes and allows lookup with
            // Rows.Find.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["STOKKODU"] };

            // The rows are ordered by ORTALAMA_FIRE, lowest first, only when a cylinder length was
            // entered.
            if (SearchCtx.CylinderLen > 0)
                dt.DefaultView.Sort = @" ORTALAMA_FIRE ASC";
            // dtAra is set only when the status is OK, so on any other status it stays null from
            // btnAra_Click.
            dtAra = dt;
        }
    }

    #endregion

    #region Public & protected methods

    protected virtual void OnSearch(EventArgs e)
    {
        DoSearch();

        if (dtAra != null)
        {
            // The invariant culture keeps a dot in the number, so a length of 12.5 gives "BOY >=
            // 12.5" whatever the server culture.
            if (SearchCtx.CylinderLen > 0)
                dtAra.DefaultView.RowFilter = string.Format(CultureInfo.InvariantCulture, "BOY >= {0}", SearchCtx.CylinderLen);
            else
            {
                dtAra.DefaultView.RowFilter = "";
            }

        }

        // Searched is raised even when the query failed and dtAra is null, so handlers must check
        // for that.
        if (Searched != null)
            Searched(this, e);
    }

    #endregion

    #region Web form designer generated code

    protected override void OnInit(EventArgs e)
    {
        // InitializeComponent is empty, so this only hands on to the base OnInit.
        InitializeComponent();
        base.OnInit(e);
    }

    private void InitializeComponent()
    {
    }

    #endregion

    #region Events & Delegates

    // Delegates
    public delegate void SearchedEventHandler(object sender, EventArgs e);
    /// <summary>
    /// Raised by OnSearch after every search attempt.
    /// </summary>
    public event SearchedEventHandler Searched;

    #endregion
}
