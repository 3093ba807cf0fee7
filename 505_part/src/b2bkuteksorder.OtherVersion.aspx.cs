/*
 * Runs a B2B order-entry page that moves between search, delivery, header and info views of a
 * MultiView, collects items in a grid with a preview beside it, and saves the order. Page_Load
 * sets up the header and info controls and the summary parameters only on the first request. Items
 * enter through TabloyaEkle. After any change to SIPItems, Preview is rebuilt from it. On save,
 * the preview's list is written back into SIPItems before SIPItems.Save, so the saved items are
 * the ones in the preview.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.WebForms.Core.B2B.OrderPage;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Collections.Generic;
using Dorlevel.WEB.WebForms.Core.B2B.Info;
using Dorlevel.WEB.WebForms.Core.B2B.StockBalanseEx.DataMapping;
using LogoKeyLib;
using Dorlevel.WEB.WebForms.Core.B2B.Report.Data.Specific.Zendetix;
using Dorlevel.WEB.WebForms.Core.B2B.OrderPage.Info;
using NECO.LogoConnect.Core.RestApi;
using RCDALS;
using Dorlevel.WEB.WebForms.Core.B2B.Solsanex.Campaign;
using Dorlevel.WEB.WebForms.Core.B2B.Solsanex.Info;
using Dorlevel.WEB.WebForms.Core.B2B.Solsanex.ReportPage;

public partial class Customization_SOLSANEX_B2B_b2bkuteksorder : System.Web.UI.Page
{

    /// <summary>
    /// Kept in ViewState so the value set on the first request is still there on later postbacks.
    /// </summary>
    SummaryPageParam SummaryParams
    {
        get { return (SummaryPageParam)ViewState["SummaryParams"]; }
        set { ViewState["SummaryParams"] = value; }
    }

    /// <summary>
    /// Session keys are checked only on the first request. ResetProgress runs on every request,
    /// postbacks included.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["picturefolder"] != null)
            {
                Session["picturefolder"] = null;
            }

            if (Session["kulID"] == null)
            {
                // The single-argument Redirect ends the response, so a user without kulID never
                // reaches the model setup below.
                Response.Redirect("Default.aspx");
            }
            if (Session["kayitti"] == null)
            {
                Session["kayitti"] = "0";
            }

            SIPUst.SetOrderModel(SolsanexB2BReportHelper.prepareSikOrderModel(SIPUst));
            AddInfo.SetInfoModel(SolsanexB2BReportHelper.preSikInfoTableModel(AddInfo));

            SummaryParams = SolsanexB2BReportHelper.sikSummaryPageParam();
            // Saving stays hidden until other code on the page makes the button visible.
            BTNSave.Visible = false;
        }
        ResetProgress();
    }

    protected void BTNSearch_Click(object sender, EventArgs e)
    {

        MVMain.ActiveViewIndex = MVMain.Views.IndexOf(VSearch);
    }

    protected void BTNDelivery_Click(object sender, EventArgs e)
    {
        MVMain.ActiveViewIndex = MVMain.Views.IndexOf(VTeslim);
    }

    /// <summary>
    /// An empty or null item list leaves the grid and preview unchanged and only shows an error
    /// message.
    /// </summary>
    protected void TabloyaEkle(ItemResult result)
    {
        if (result.ItemList == null || result.ItemList.Count == 0)
        {
            MakeB2BMessage("Ürün bilgileri sepete eklenirken hata oluştu.");
            return;
        }

        SIPItems.AddItemToList(result);
        // The preview is rebuilt from the whole grid, not just the new row, so the two stay in
        // step.
        Preview.SetItemList(SIPItems.convertRowModelToItemModel());
        MakeB2BMessage("Ürün sepete eklendi.");
    }

    /// <summary>
    /// Wraps one detail row as a single-item result. Discounts are zero, the barcode is empty, and
    /// the net price fills both ReelSatisFiyati1 and NetFiyat.
    /// </summary>
    protected ItemResult createItemResult(IsoDetayModel c)
    {
        {
            ItemResult result = new ItemResult();
            result.ItemList.Add(new ItemModel()
            {
                Tanim = c.STOK_ADI,
                Barkod = "",
                Miktar = c.STHAR_GCMIK,
                StokKodu = c.STOK_KODU,
                ReelSatisFiyati1 = c.STHAR_NF,
                OrderDesc = " ",
                Iskonto =  0,
                Iskonto2 = 0,
                Iskonto3 = 0,
                BrutFiyat =c.STHAR_BF,
                NetFiyat =c.STHAR_NF,

                FatNo = c.FISNO,
                ProvAd = c.CARI_HESAP,
                ProvNo = c.CARI_HESAP_KODU,
                KdvOrani=c.STHAR_KDV,

            });

            return result;
        }
    }


    protected List<ItemResult> OnHaveSearchResult(IEnumerable<SearchItemResultModel> searchItemResultModels)
    {
        return new List<ItemResult>();
    }

    /// <summary>
    /// Returns the VadeKodu of the plan whose ID matches, or an empty string if none does. For
    /// example, asking for ID 7 when no plan has ID 7 returns "".
    /// </summary>
    protected string OnGetVadeAciklamasi(double odemeplaniID)
    {
        string vadeKodu = string.Empty;
        List<OdemePlaniInfo> odemePlani = VadeInfo.GetVade();
        OdemePlaniInfo info = odemePlani.Where(x => x.ID == odemeplaniID).FirstOrDefault();
        if (info != null) { vadeKodu = info.VadeKodu; }
        return vadeKodu;
    }

    /// <summary>
    /// The header and extra info are saved before the items, and the items are taken from the
    /// preview rather than from the grid's own rows.
    /// </summary>
    protected void BTNSave_Click(object sender, EventArgs e)
    {
        AddInfo.Save();
       SIPUst.Save();

       SIPItems.SetItemResults(Preview.GetSaveItemList());

       SaveItemResult result = SIPItems.Save();

        PNLLabel.Visible = true;
        // The reference number returned by the item save is shown as the order number.
        AINFO.SetMessage(string.Format("Sipariş numaranız : {0}", Convert.ToString(result.RefNo)));
        MVMain.ActiveViewIndex = MVMain.Views.IndexOf(VInfo);

    }

    protected void BTNNew_Click(object sender, EventArgs e)
    {
        PNLLabel.Visible = false;
        // Passing false lets the request go on, so the session keys below are still cleared before
        // the redirect happens.
        Response.Redirect("b2bsatistekrapor.aspx", false);
        Session["kayitti"] = null;
        Session.Remove("carihesap");
        Session.Remove("carihesapkodu");
        Session.Remove("pltanim");

        MVMain.ActiveViewIndex = MVMain.Views.IndexOf(VUst);



    }

    protected void Sifirla_OnClick(object sender, EventArgs e)
    {
        SIPSearch.SetSearchWord("");
        this.FillItemList();
    }

    protected void SIPClean_Click(object sender, EventArgs e)
    {
        // All three sections are cleared, then the preview is rebuilt from the now-empty grid.
        SIPItems.Clean();
        AddInfo.Clean();
        SIPUst.Clean();
        Preview.SetItemList(SIPItems.convertRowModelToItemModel());
    }

    /// <summary>
    /// Each navigation handler switches views by looking up the target view's index in MVMain.
    /// </summary>
    protected void UstDon_Click(object sender, EventArgs e)
    {
        MVMain.ActiveViewIndex = MVMain.Views.IndexOf(VUst);
    }

    protected void SepetDon_Click(object sender, EventArgs e)
    {
        MVMain.ActiveViewIndex = MVMain.Views.IndexOf(VSearch);
    }
}
