/*
 * Renders one order's line items for an email and recomputes their prices. Page_Load picks the
 * culture from the query string, filters mainDS by the OrderNumber query value and binds dlItems.
 * Binding fires dlItems_ItemDataBound once per row, and afterward Page_Load walks STOKDS to total
 * net, VAT and weight. The row handler turns a payment-day label and the document's TARIH and
 * TERM_DATE from FISDS into a day difference, runs it through a chain of discount formulas gated
 * by four yes/no labels, shows or hides the matching panels and writes the results back into the
 * row's labels. The protected fields are shared scratch that each row overwrites and that partly
 * carry over to the next row, while OrderNum caches the order number in ViewState for the FISDS
 * lookups.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Dorlevel.Security;
using Dorlevel.WEB.Config;

public partial class QuatazaOrderEmail : RCPage
{
    /// <summary>
    /// Discount, TotalShipping and Total are derived in Page_Load from the other totals after
    /// binding, so they are meaningful only once Page_Load has finished.
    /// </summary>
    protected decimal TotalGross;
    protected decimal Discount;
    protected decimal SubTotal;
    protected decimal TotalVAT;
    protected decimal TotalDistance;
    protected decimal TotalShipping;
    protected decimal Total;

    /// <summary>
    /// Whole days from the document's TERM_DATE to the computed payment day; positive when the
    /// payment day falls after the term date, which selects the late branch and sets the YCicsk
    /// rate.
    /// </summary>
    protected int vadeFarki=0;
    /// <summary>
    /// Built per row from the lblOdeTar text and the document year, and reset to DateTime.MinValue
    /// before each attempt.
    /// </summary>
    protected DateTime OdemeGunu;
    protected DateTime VadeTarihi;
    /// <summary>
    /// Per-row working values that every recalculated row overwrites, so after binding they hold
    /// the last row's results. StrSatisk1 and StrFisk1 are not assigned on the on-time branch, so
    /// the discount chain for such a row starts from the previous row's values, or zero on the
    /// first row.
    /// </summary>
    protected decimal StrSatisk3;
    protected decimal StrFisk3;
    protected decimal SthSatisk1;
    protected decimal StrSatisk1;
    protected decimal SthFisk1;
    protected decimal StrFisk1;
    protected decimal SthAgirlik;
    protected decimal ToplamMikTutar;
    protected decimal ToplamVadeFarkTutar;
    /// <summary>
    /// Read into bftIsk and then floored to 3 by the row handler; the value carries over from one
    /// row to the next.
    /// </summary>
    protected decimal SthSatisk2;

    /// <summary>
    /// Page_Load resets this after DataBind, so the quantities the row handler adds during binding
    /// are discarded and the final value is the quantity-times-AGIRLIK sum from the loop.
    /// </summary>
    protected decimal TotalWeigth;
    /// <summary>
    /// The select parameter must be in place before DataBind, because binding both pulls the rows
    /// and runs dlItems_ItemDataBound for each of them; the totals loop runs only after that.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        TotalWeigth = 0;
        // Null when the query string lacks OrderNumber; it is passed through unchanged as the
        // ORDERNUMBER parameter.
        string OrderNumber = Request.QueryString["OrderNumber"];
        string QCulture = Request.QueryString["culture"];
        // Any non-empty culture value is used as given, and a missing or empty one falls back to
        // tr-TR.
        if (!string.IsNullOrEmpty(QCulture))
        {
            BasePage.CultureInfo = QCulture;
        }
        else
        {
            BasePage.CultureInfo = "tr-TR";
        }
        
        // Cleared first so ORDERNUMBER is the only select parameter on mainDS.
        mainDS.SelectParameters.Clear();
        
        RCDBParameter parameter = new RCDBParameter();
        parameter.Name = "ORDERNUMBER";
        parameter.Value = OrderNumber;
        parameter.Type = System.Data.DbType.String;
        parameter.Size = 90;
        mainDS.SelectParameters.Add(parameter);

        // NDSDecimal is 2 when binding starts; the row handler switches it to 0 around the
        // quantity check and back to 2, so it is 2 again once binding ends.
        NDSDecimal = 2;
     
        
        // DataBind runs dlItems_ItemDataBound for the header and every row before returning, so
        // the shared fields and the last row's labels are settled when the loop below starts.
        dlItems.DataSource = mainDS;
        dlItems.DataBind();
        TotalWeigth = 0;
       
        // Item i is paired with STOKDS row i, so STOKDS must hold at least as many rows as dlItems
        // has items, in the same order. STHAR_NF and STHAR_KDV are cast directly, so a DBNull
        // there throws InvalidCastException.
        for (int i = 0; i < dlItems.Items.Count; i++)
        {
            SubTotal += (decimal)STOKDS.Rows[i]["STHAR_NF"];
            TotalVAT += (decimal)STOKDS.Rows[i]["STHAR_KDV"];
                decimal agr = 0;
                decimal mik = 0;
                // A missing stock code or quantity leaves that factor at 0, so the row adds
                // nothing to the weight.
                if (STOKDS.Rows[i]["STOK_KODU"] != DBNull.Value)
                {
                    // AGIRLIK is looked up in FISDS by STOK_KODU, once per row.
                    agr = FISDS.GetServerSideValue("STOK_KODU", STOKDS.Rows[i]["STOK_KODU"].ToString(), "AGIRLIK").ToDecimal();
                }

                if (STOKDS.Rows[i]["STHAR_GCMIK"] != DBNull.Value)
                {
                    mik = (decimal)STOKDS.Rows[i]["STHAR_GCMIK"];
                }
                

                // Example: STHAR_GCMIK 12 and AGIRLIK 2.5 add 30 to TotalWeigth.
                TotalWeigth += mik * agr;
        }



        // Gross minus net; e.g. TotalGross 1200 and SubTotal 1000 give a Discount of 200.
        Discount = (TotalGross - SubTotal);
        // Sum of net, VAT and distance; e.g. SubTotal 1000, TotalVAT 180 and TotalDistance 0 give
        // 1180.
        TotalShipping = (SubTotal + TotalVAT + TotalDistance);
        Total = TotalShipping + TotalVAT;
    }

    /// <summary>
    /// Runs for each item DataBind creates. The header sets TemplateControl, while data and
    /// alternating rows run the full price recalculation, which reads page-level labels, the FISDS
    /// document fields for OrderNum and the shared fields, then writes the results into that row's
    /// labels.
    /// </summary>
    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            // Points the list's TemplateControl at this page; this happens on the header item,
            // before any data row is bound.
            dlItems.TemplateControl = this;
        }
        else if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {

            // FindControl results are cast directly, so a template lacking lblMik, lblZd63,
            // RCDBLabel4, RCDBNumberLabel2 or lblOdeTar, or holding another type under that id,
            // either fails the cast or leaves a null that throws on first use.
            RCDBNumberLabel rcdblblSthMik = (RCDBNumberLabel)e.Item.FindControl("lblMik");

            decimal LabelValue = ((decimal)rcdblblSthMik.DecimalValue);
            NDSDecimal = 0;
            // A quantity of exactly 999 has its displayed text replaced by the ContractDelivery
            // message, with NDSDecimal at 0 only while this check runs. The numeric LabelValue
            // keeps 999 and still feeds the calculations below.
            if ((decimal)LabelValue == 999)
            {
                rcdblblSthMik.NumberText = RCMessageManager.GetMessage("contractdelivery", "ContractDelivery");
            }
            NDSDecimal = 2;
            string beds = rcdblblSthMik.NumberText;
             // Adds the row quantity; Page_Load zeroes TotalWeigth right after DataBind, so this
             // sum is not what the page ends with.
             TotalWeigth += LabelValue;


            RCDBNumberLabel rcdblblSthFis1 = (RCDBNumberLabel)e.Item.FindControl("lblZd63");
            NDSDecimal = 2;
            RCDBNumberLabel rcdblblSthSatisk = (RCDBNumberLabel)e.Item.FindControl("RCDBLabel4");
            NDSDecimal = 2;
            RCDBNumberLabel rcdblblSthSatisk3 = (RCDBNumberLabel)e.Item.FindControl("RCDBNumberLabel2");


            // TARIH of the document whose FATIRS_NO equals OrderNum; its year becomes the year of
            // the payment day.
            DateTime DocDate2 = (DateTime)FISDS.GetServerSideValue("FATIRS_NO", OrderNum, "TARIH").ConvertTo(typeof(DateTime));


            // The whole recalculation runs only when RCDBNumberLabel2 shows non-empty text;
            // otherwise the row keeps its bound values and the shared fields stay as the previous
            // row left them.
            if (rcdblblSthSatisk3.NumberText != "")
            {
                RCDBLabel rcdblblSthOdeTar = (RCDBLabel)e.Item.FindControl("lblOdeTar");
                // The lblOdeTar text must have at least three characters, or Remove throws.
                // Removing index 2 drops one character, e.g. "15.03" becomes "1503".
                string a = rcdblblSthOdeTar.Text.Remove(2, 1);
                string Ay = string.Empty;
                string Gun = string.Empty;

                // Only a text of exactly three characters, such as "15.", yields the day from the
                // label; any longer text takes the day of the document's TARIH instead.
                if (a.Length < 3)
                {
                    Gun = (rcdblblSthOdeTar.Text).Remove(2);
                }
                else
                {
                    DateTime Sip_tarih_ayi = (DateTime)FISDS.GetServerSideValue("FATIRS_NO", OrderNum, "TARIH").ConvertTo(typeof(DateTime));
                    Gun = Sip_tarih_ayi.Day.ToString();

                }


                // Any letter in the shortened text forces month "00", which cannot build a date
                // and so lands in the catch below. Otherwise the month is everything after the
                // first two characters, e.g. "1503" gives "03".
                if (a.Any(chr => Char.IsLetter(chr)))
                {
                    Ay = "00";
                }
                else
                {
                    Ay = a.Substring(2);
                }


                TrOdeGun odegun = new TrOdeGun();
                OdemeGunu = DateTime.MinValue;
                // Example: "15.03" with a document dated the 7th gives day 7 of month 3 in the
                // document year. An invalid date, such as day 31 in month 04 or month 00, falls
                // back to day 20 of the same month, with month 00 replaced by 11.
                try
                {
                    OdemeGunu = new DateTime(DocDate2.Year,int.Parse(Ay), int.Parse(Gun));
                }
                catch (Exception)
                {

                    if (Ay == "00")
                    {
                        Ay = "11";
                    }
                    OdemeGunu = new DateTime(DocDate2.Year, int.Parse(Ay), 20);
                }
                
               
                // TERM_DATE of the same document. vadeFarki counts whole days from it to
                // OdemeGunu, e.g. term date 25 February and payment day 7 March of a non-leap year
                // give 10.
                VadeTarihi = (DateTime)FISDS.GetServerSideValue("FATIRS_NO", OrderNum, "TERM_DATE").ConvertTo(typeof(DateTime));
                vadeFarki = OdemeGunu.Subtract(VadeTarihi).Days;
                decimal AgirlikFarkTutar = 0;
                // Zero or negative difference is the on-time path. The net is lblZd63 minus
                // RCDBLabel4 when lblZd63 is positive, else 0, and the per-unit figure divides it
                // by the quantity, so a zero quantity throws DivideByZeroException. Example: 1200
                // minus 200 over quantity 10 gives StrFisk3 100 and StrSatisk3 1000.
                if (vadeFarki <= 0)
                {

                    SthSatisk1 = (decimal)rcdblblSthFis1.DecimalValue > 0 ? (((decimal)rcdblblSthFis1.DecimalValue) - ((decimal)rcdblblSthSatisk.DecimalValue)) : 0;
                    StrSatisk3 = SthSatisk1;
                    StrFisk3 = (StrSatisk3 / (decimal)rcdblblSthMik.DecimalValue);
                    StrSatisk3 = StrFisk3 * (decimal)rcdblblSthMik.DecimalValue;
                }
                else
                {

                    // Late path: 10 percent of the quantity is added once per seven days of delay.
                    // Example: quantity 10 and vadeFarki 14 give AgirlikFarkTutar 1 and
                    // ToplamMikTutar 14 / 7 × 1 + 10 = 12.
                    AgirlikFarkTutar = (0.1m * LabelValue);
                    ToplamMikTutar = (((Convert.ToDecimal(vadeFarki) / 7) * AgirlikFarkTutar) + LabelValue);


                    // Same difference as StrSatisk1, but computed through double, so it can differ
                    // from it in the last digits.
                    SthSatisk1 = (decimal)rcdblblSthFis1.DecimalValue > 0 ? (decimal)((double)rcdblblSthFis1.DecimalValue - (double)rcdblblSthSatisk.DecimalValue) : 0;
                    StrSatisk1 = (decimal)rcdblblSthFis1.DecimalValue > 0 ? (((decimal)rcdblblSthFis1.DecimalValue) - ((decimal)rcdblblSthSatisk.DecimalValue)) : 0;
                    // The unit price is rounded to two places with RCRound before being multiplied
                    // back, e.g. 1000 over quantity 3 gives 333.33 and StrSatisk1 999.99, while
                    // SthFisk1 and StrFisk1 keep the unrounded 333.333…
                    SthFisk1 = StrSatisk1 / (decimal)rcdblblSthMik.DecimalValue;
                    StrFisk1 = StrSatisk1 / (decimal)rcdblblSthMik.DecimalValue;
                    decimal st = Dorlevel.WEB.UI.RCRound.Round((double)StrFisk1, 2);
                    decimal st2 = st * (decimal)rcdblblSthMik.DecimalValue;
                    StrSatisk1 = st2;
                    SthAgirlik = LabelValue;

                    decimal DocRegno;
                    // The figure tested below comes from BRUTAGIRLIK for the TurkeyWithTCKN
                    // country module and from FATIRS_NO otherwise; Convert.ToDecimal throws when
                    // that value isn't numeric.
                    if (CompanyConfiguration.CountryModuleInfo.Code == KnownCountryModules.TurkeyWithTCKN.Code)
                    {
                        DocRegno = Convert.ToDecimal(FISDS.GetServerSideValue("FATIRS_NO", OrderNum, "BRUTAGIRLIK"));
                    }
                    else
                    {
                        DocRegno = Convert.ToDecimal(FISDS.GetServerSideValue("FATIRS_NO", OrderNum, "FATIRS_NO"));
                    }
                    // Positive figure: the gap between quantity times lblZd63 and the rounded
                    // total is divided by ToplamMikTutar. Example: quantity 10, lblZd63 100,
                    // StrSatisk1 800 and ToplamMikTutar 12 give StrSatisk3 (1000 − 800) / 12 ≈
                    // 16.67 and StrFisk3 ≈ 1.667.
                    if (DocRegno > 0)
                    {

                        StrSatisk3 = ((SthAgirlik * (decimal)rcdblblSthFis1.DecimalValue) - StrSatisk1) / ToplamMikTutar;
                        StrFisk3 = (StrSatisk3 / SthAgirlik);
                        StrSatisk3 = Convert.ToDecimal(StrSatisk3);
                    }
                    else
                    {
                        // Otherwise the same formula runs with 6870 in place of the quantity, and
                        // StrSatisk3 is 0 when lblZd63 is not positive.
                        StrSatisk3 = (decimal)rcdblblSthFis1.DecimalValue > 0 ? ((((6870) * (decimal)rcdblblSthFis1.DecimalValue) - StrSatisk1) / ToplamMikTutar) : 0;
                        StrFisk3 = (StrSatisk3 / SthAgirlik);
                    }
                }


                /*yeni isk values*/
                double tamtesIsknd = 0; /*tam teslimat isk nd değer*/
                double mantesIsknd = 0; /*mantolama siparişi isk nd değer*/
                double rezsipIsknd = 0; /*rezerve sipariş isk nd değer*/
                double sipnotIsknd = 0; /*sipariş notu isk nd değer*/

                double bftIsk = 0;

                // Each rate is set only by the exact text Evet on its page-level label; any other
                // text, including a different letter case, leaves it at 0. These labels are not
                // looked up per row, so every row sees the same four rates.
                if (dblblTamTes.Text == "Evet")
                {
                    tamtesIsknd = 0.04;
                }
                if (dblblManSip.Text == "Evet")
                {
                    mantesIsknd = 0.03;


                }
               
                if (dblblRezSip.Text == "Evet")
                {
                    rezsipIsknd = 0.03;
                }

                if (dblblSipNot.Text == "Evet")
                {
                    sipnotIsknd = 0.03;
                }

                // SthSatisk2 is raised to 3 further down, after this read, and nothing else here
                // writes it. The first recalculated row therefore gets bftIsk 0 and later rows get
                // 3.
                bftIsk = (double)SthSatisk2;

                // eskiisk1 is the percent by which StrSatisk1 falls short of SthSatisk1, e.g. 900
                // against 1000 gives 10. A SthSatisk1 of 0 throws DivideByZeroException here,
                // before any of the later divisions by hesap1.
                double eskiisk1 = Convert.ToDouble((((StrSatisk1 / SthSatisk1) - 1) * -1) * 100);
                // eskiisk2 is bftIsk minus eskiisk1 as a fraction, e.g. 3 − 10 gives −0.07, so
                // eskiisk3 is 107. eskiisk7 to eskiisk10 subtract the enabled rates in turn, e.g.
                // 103 when only tamtesIsknd is set.
                double eskiisk2 = Convert.ToDouble((((bftIsk - eskiisk1) / 100)));
                double eskiisk3 = Convert.ToDouble((1 - eskiisk2) * 100);
                double eskiisk4 = Convert.ToDouble((1 - eskiisk2) * 100);
                double eskiisk5 = Convert.ToDouble((1 - eskiisk2) * 100);
                double eskiisk6 = Convert.ToDouble((1 - eskiisk2) * 100);
                double eskiisk7 = Convert.ToDouble((((1 - eskiisk2) - tamtesIsknd) * 100));
                double eskiisk8 = Convert.ToDouble((((1 - eskiisk2) - tamtesIsknd - mantesIsknd) * 100));
                double eskiisk9 = Convert.ToDouble((((1 - eskiisk2) - tamtesIsknd - mantesIsknd - rezsipIsknd) * 100));
                double eskiisk10 = Convert.ToDouble((((1 - eskiisk2) - tamtesIsknd - mantesIsknd - rezsipIsknd - sipnotIsknd) * 100));
                double stoklispiyasked = Convert.ToDouble((SthSatisk1 * (decimal)eskiisk3 / 100));
                double stoklispiyasked2 = Convert.ToDouble(StrFisk1);
                double stoklispiyasked3 = Convert.ToDouble(StrFisk1);
                double stoklispiyasked4 = Convert.ToDouble(StrFisk1);
                double stoklispiyasked5 = Convert.ToDouble(StrFisk1);
                double stoklispiyasked6 = Convert.ToDouble(((StrFisk1 * (decimal)eskiisk6) / 100));
                double stoklispiyasked7 = Convert.ToDouble(((StrFisk1 * (decimal)eskiisk7) / 100));
                double stoklispiyasked8 = Convert.ToDouble(((StrFisk1 * (decimal)eskiisk8) / 100));
                double stoklispiyasked9 = Convert.ToDouble(((StrFisk1 * (decimal)eskiisk9) / 100));

                // Removes eskiisk10 percent of StrFisk1; e.g. StrFisk1 100 and eskiisk10 103 give
                // −3.
                decimal stokfiyask10 = StrFisk1 - ((StrFisk1 * (decimal)eskiisk10) / 100);



                double stokmaliyet = Convert.ToDouble((StrSatisk1 * (decimal)eskiisk3 / 100));
                double stokmaliyet2 = Convert.ToDouble(StrSatisk1);
                double stokmaliyet3 = Convert.ToDouble(StrSatisk1);
                double stokmaliyet4 = Convert.ToDouble(StrSatisk1);
                double stokmaliyet5 = Convert.ToDouble(StrSatisk1);
                double stokmaliyet6 = Convert.ToDouble((StrSatisk1 * (decimal)eskiisk6) / 100);
                double stokmaliyet7 = Convert.ToDouble((StrSatisk1 * (decimal)eskiisk7) / 100);
                double stokmaliyet8 = Convert.ToDouble((StrSatisk1 * (decimal)eskiisk8) / 100);
                double stokmaliyet9 = Convert.ToDouble((StrSatisk1 * (decimal)eskiisk9) / 100);

                decimal stokfiyaz10 = StrSatisk1 - (StrSatisk1 * (decimal)eskiisk10) / 100;
                decimal bftisk = (((StrSatisk1 - (decimal)eskiisk1) / 100));


                double vadeeskiisk = 0;

                // YCicsk grows by 0.10 for each 30 days of vadeFarki, e.g. 15 days give 0.05, and
                // is negative when the payment day precedes the term date.
                double YCicsk = (0.10 / 30) * vadeFarki;
                // Example: bftIsk 3 and YCicsk 0.05 give 3 − 0.15 = 2.85, so toplamiskyenivadesiz
                // is 97.15. FormulA1 and toplNDeger below repeat this same formula.
                double toplamiskyenivadesiz = (1 - ((bftIsk - (bftIsk * YCicsk)) / 100)) * 100;
                // From here StrSatisk3 is a row total scaled by the quantity, and this scaled
                // value is what ends up in RCDBNumberLabel2.
                StrSatisk3 *= LabelValue;
                StrFisk3 *= LabelValue;

                double tamtesLis = 2.5 / 100;
                double tamtesIs = 7 / 100;
                double tamtesIsyez = tamtesLis * tamtesIs;
                double tamtesYez = (((1 - 0)) - (tamtesIsyez));
                // tamtesFark is reused as the multiplier on the three sums in carpanhesaplama.
                double tamtesFark = 0.04;
                double tamtesliste = ((tamtesYez + tamtesFark) * 100);

                double mantesLis = 2.5 / 100;
                double mantesIs = 7 / 100;
                double mantesIsyez = mantesLis * mantesIs;
                double mantesYez = (((1 - 0.04) / mantesIsyez));
                double mantesFark = 0.03;
                double mantesliste1 = ((((mantesYez + mantesFark) - 0.03)) * 100);

                double rerezLis = 2.5 / 100;
                double rerezIs = 3.5 / 100;
                double rerezIsyez = rerezLis * rerezIs;
                double rerezYez = (((1 - 0.04 - 0.03)) - (rerezIsyez));
                double rerezFark = 0.03;
                double rerezsiListe1 = ((((rerezYez + rerezFark) - 0.04)) * 100);

                double sipNotLis = 2.5 / 100;
                double sipNotIs = 5 / 100;
                double sipNotIsyez = sipNotLis * sipNotIs;
                double sipNotYez = (((1 - 0.04 - 0.03 - 0.03)) / sipNotIsyez);
                double sipNotFark = 0.03;
                double sipNotliste2 = ((((sipNotYez + sipNotFark) - 0.04 - 0.03)) * 100);

                double toplamiskyenivadesiz1 = Convert.ToDouble((1 - ((bftIsk - (bftIsk * YCicsk)) / 100)) * 100);

                decimal bft = 0;
                decimal nf = 0;
                // bft and nf are picked by CurrentLanguage, TR against every other value. They
                // enter as the ratio bft × 100 / nf (about 86.60 for TR, 85.92 otherwise) and as a
                // bft percent in carpanEbftYC2 and toplaminskoran2.
                switch (CompanyConfiguration.CurrentLanguage)
                {
                    case "TR":
                        bft = 4.085704m;
                        nf = 4.717935m;
                        break;
                    default:
                        bft = 3.292793m;
                        nf = 3.832432m;
                        break;
                }
                #region Hesaps
                // hesap1 is SthSatisk1 and hesap2 is one hundredth of StrFisk1, and their product
                // hesap6 is the base most later formulas scale. Example: hesap1 1000 and StrFisk1
                // 20 give hesap2 0.2 and hesap6 200.
                decimal hesap1 = Convert.ToDecimal(SthSatisk1);
                decimal hesap2 = (decimal)StrFisk1 / 100;
                decimal hesap3 = Convert.ToDecimal(toplamiskyenivadesiz);
                decimal hesap12 = Convert.ToDecimal(eskiisk2) * 100;
                decimal hesap4 = Convert.ToDecimal(YCicsk) * 100;
                // apple equals hesap6 × (1 − (toplamiskyenivadesiz − hesap12) / 100). For example,
                // hesap6 200, toplamiskyenivadesiz 97.15 and hesap12 −7 give hesap5 208.3 and
                // apple −8.3, and elma and StrFisk2 hold the same value.
                decimal hesap5 = ((hesap1 * hesap2) * ((decimal)toplamiskyenivadesiz - hesap12) / 100);
                decimal hesap6 = (hesap1 * hesap2);

                decimal apple = hesap6 - hesap5;
                decimal elma = (apple);
                decimal StrFisk2 = elma;
                // StrSatisk1 is replaced by hesap6 less eskiisk1 percent, e.g. 200 and 10 give
                // 180; this is the value written into RCDBLabel4 at the end.
                decimal iskonto = (hesap1 * hesap2 / 100) * Convert.ToDecimal(eskiisk1);
                decimal dort = (iskonto);
                decimal beden = (hesap6 - dort);
                decimal alma = (beden);
                StrSatisk1 = alma;
                // Reduces to eskiisk3, because stoklispiyasked is hesap1 × eskiisk3 / 100; only
                // double rounding can make them differ.
                decimal toplaminskoran = (Convert.ToDecimal(stoklispiyasked * 100) / hesap1);

                // hesap6 scaled by the bft/nf ratio, e.g. hesap6 200 gives about 173.2 under TR.
                decimal toplamisk1adet2 = (hesap1 * hesap2 * (bft * 100 / nf)) / 100;

                decimal topYC = (hesap6 * (decimal)(toplamiskyenivadesiz - bftIsk) / 100);

                double YCicskyen = (toplamiskyenivadesiz - Convert.ToDouble(SthSatisk2));


                decimal carpanEbftYC = (hesap1 - toplamisk1adet2);
                decimal carpanEbftYC2 = (hesap2) - ((hesap2) * Convert.ToDecimal(bft)) / 100;



                decimal toplamMktYCli = ((hesap2) * Convert.ToDecimal(YCicsk) / 100) + ((hesap6) * Convert.ToDecimal(YCicsk) / 100) + ((hesap6) * Convert.ToDecimal(eskiisk2));

                decimal carpanhesaplama = ((toplamMktYCli * (decimal)tamtesFark) + (carpanEbftYC * (decimal)tamtesFark) + (carpanEbftYC2 * (decimal)tamtesFark));

                //tamtesYC
                decimal tamYC = toplamMktYCli + carpanEbftYC + carpanEbftYC2;
                //tamtesmkt
                decimal tammkt = (hesap6 + apple + (hesap2));

                // tamTesIsk is 100 minus tamTesIskB. Both divide by hesap1 + hesap2, the same sum
                // as TMIC, which must be non-zero.
                decimal tamTesIskB = ((tamYC + tammkt) * 100) / (hesap1 + (hesap2));
                decimal tamTesIsk = (100 - ((tamYC + tammkt) * 100) / (hesap1 + (hesap2)));



                // hesap6 × eskiisk2 / 100 scaled by toplamiskyenivadesiz. It feeds toplamMktIsk
                // and the ratios in the rezsipIsknd and sipnotIsknd branches.
                decimal boran = ((hesap6 * Convert.ToDecimal(eskiisk2)) / 100) * Convert.ToDecimal(toplamiskyenivadesiz);

                decimal toplamMktIsk = ((hesap2) * Convert.ToDecimal(YCicsk) / 100) + ((hesap6) * Convert.ToDecimal(YCicsk) / 100) + boran;
                decimal carpanhesaplama11 = (toplamMktIsk + carpanEbftYC + carpanEbftYC2);


                decimal toplamMktAsil = (hesap6 + apple + (hesap2));
                decimal toplamMntYC = toplamMktIsk + carpanEbftYC + carpanEbftYC2;
                decimal toplamtot = toplamMktAsil + toplamMntYC;

                decimal TMIC = ((hesap1 + (hesap2)));
                // Same sum as toplamMktAsil, and the same base the later branches use for
                // rezrervesip2.
                decimal mktAsil = (hesap6 + apple + (hesap2));//toplamMktAsil

                decimal mntisk = (100 - ((mktAsil + (elma + hesap3) + boran) * 100) / (hesap1 + (hesap2)));

                decimal sonasyou = (((toplamtot + carpanhesaplama) * 100) / (hesap1 + hesap2));
                decimal sonasyou11 = 100 - (((toplamtot + carpanhesaplama) * 100) / (hesap1 + hesap2));
                decimal sonasyou2 = 100 - (((toplamtot + carpanhesaplama) * 100) / (hesap1 + hesap2));
                decimal son =
                        (100 - ((hesap6 + apple + hesap2) * 100) / ((hesap1 + (hesap2))));

                // rerezeri equals hesap6, and rezipa simplifies to 99 + bftisk because refer × 100
                // / rerezeri is 1 − bftisk. A hesap6 of zero, for example from StrFisk1 0, throws
                // DivideByZeroException here.
                decimal rerezeri = ((hesap1) * (hesap2));
                decimal refer = ((rerezeri - (rerezeri * Convert.ToDecimal(bftisk))) / 100);
                decimal rezisk2 = (((hesap1) * (hesap2)) - refer);

                decimal rezipa = (100 - ((((refer)) * 100) / ((hesap1) * (hesap2))));



                decimal rezerveisk = (((hesap6 * Convert.ToDecimal(eskiisk2)) * Convert.ToDecimal(rezipa)) / 100);

                decimal isksan = ((hesap1 * hesap2) - toplaminskoran + ((apple + hesap6) - hesap2) + rezerveisk);
                decimal isksan2 = (hesap1 * hesap2 - hesap6 - apple - hesap2);

                decimal toplamisk1adet = hesap1 * hesap2 * (bft * 100 / nf) / 100;

                decimal araTop = (Convert.ToDecimal(stoklispiyasked * 100) / hesap1) / 100;

                decimal toplaminskoran2 = hesap1 * (bft / 100);
                decimal ituperek = 100 - (hesap1 * Convert.ToDecimal(YCicsk) / 100);
                decimal kuzde = StrSatisk1 - alma;
                decimal fincan = (StrSatisk1 * Convert.ToDecimal(vadeeskiisk)) / 100;
                #endregion
                double Anlık_ = Convert.ToDouble(SthSatisk1);
                double Anlık__ = Convert.ToDouble(StrFisk1);
                double Anlık___ = (toplamiskyenivadesiz);
                double toplNDeger = (1 - ((bftIsk - (bftIsk * YCicsk)) / 100)) * 100;
                double Anlık1 = (((double)vadeFarki / 365) * ((Convert.ToDouble(Convert.ToString(100 - Convert.ToDecimal(toplNDeger), CultureInfo.InvariantCulture)))) / 100);
                double Anlık2 = Convert.ToDouble(StrSatisk1);
                double Anlık3 = Convert.ToDouble(StrFisk1);
                double Anlık4 = Convert.ToDouble(vadeFarki);
                /*Anlık 1 */
                decimal FormulA1 = (decimal)((1 - ((bftIsk - (bftIsk * YCicsk)) / 100)) * 100);
                // SthSatisk1 and StrFisk1 each lose one hundredth of what remains after an
                // annualised term charge, A − (A − vadeFarki / 365 × (100 − FormulA1)) / 100.
                // Example: A 1000, 15 days and FormulA1 97.15 give 1000 − 9.9988 ≈ 990.0012.
                SthSatisk1 = (decimal)Anlık_ - (((decimal)Anlık_ - (((decimal)vadeFarki / 365) * (100 - FormulA1))) / 100);
                StrFisk1 = Convert.ToDecimal(Anlık__ - ((Anlık__ - (((double)vadeFarki / 365) * (100 - (double)FormulA1))) / 100));

                decimal Formul = (100 - ((hesap6 + apple + (hesap2)) * 100) / (hesap1 + hesap2));


                decimal stokLisBrutK = ((StrSatisk1) * (decimal)14.99) / 100;
                decimal stokLisSatisk = (StrSatisk1);
                decimal brutFark = Convert.ToDecimal((double)stokLisBrutK - (((double)vadeFarki / 365) * (100 - (double)FormulA1)));


                decimal anlik1 = Convert.ToDecimal(Anlık1);
                decimal mantesIsknd2 = Convert.ToDecimal(mantesIsknd) * 100;


                // The else-if chain gives hesapla at most one key. Keys 1 to 8 cover mixes of the
                // other three rates with tamtesIsknd at 0, and key 9 covers tamtesIsknd with
                // rezsipIsknd alone. Any other mix, including no rates at all, leaves the list
                // empty and skips every keyed block, and since keys are single characters,
                // Contains acts as equality.
                List<string> hesapla = new List<string>();

                if (tamtesIsknd == 0 && mantesIsknd != 0 && rezsipIsknd == 0 && sipnotIsknd == 0)
                {
                    hesapla.Add("1");
                }
                else if (tamtesIsknd == 0 && mantesIsknd == 0 && rezsipIsknd != 0 && sipnotIsknd == 0)
                {
                    hesapla.Add("2");
                }
                else if (tamtesIsknd == 0 && mantesIsknd == 0 && rezsipIsknd == 0 && sipnotIsknd != 0)
                {
                    hesapla.Add("3");
                }
                else if (tamtesIsknd == 0 && mantesIsknd != 0 && rezsipIsknd != 0 && sipnotIsknd == 0)
                {
                    hesapla.Add("4");
                }
                else if (tamtesIsknd == 0 && mantesIsknd == 0 && rezsipIsknd != 0 && sipnotIsknd != 0)
                {
                    hesapla.Add("5");
                }
                else if (tamtesIsknd == 0 && mantesIsknd != 0 && rezsipIsknd != 0 && sipnotIsknd != 0)
                {
                    hesapla.Add("6");
                }
                else if (tamtesIsknd == 0 && mantesIsknd != 0 && rezsipIsknd != 0 && sipnotIsknd != 0)
                {
                    hesapla.Add("7");
                }
                else if (tamtesIsknd == 0 && mantesIsknd != 0 && rezsipIsknd == 0 && sipnotIsknd != 0)
                {
                    hesapla.Add("8");
                }
                else if (tamtesIsknd != 0 && mantesIsknd == 0 && rezsipIsknd != 0 && sipnotIsknd == 0)
                {
                    hesapla.Add("9");
                }


                decimal tamtip1 = 0;
                decimal TversMantC3 = 0;
                decimal mantvers1 = 0;
                decimal TversMantC4 = 0;
                decimal ortak = 0;

                decimal TversMantC6 = 0;
                decimal TversMantC7 = 0;
                decimal TversMantC8 = 0;
                decimal TversMantC9 = 0;
                decimal ortak2 = 0;
                decimal ortak3 = 0;
                decimal ortak4 = 0;
                decimal TversMantB2 = 0;
                decimal TversMantB3 = 0;
                decimal TversMantC5 = 0;
                decimal TamRezC6 = 0;



                /*min yuvarma*/

                if (SthSatisk2 < 4)
                {
                    // Values below 4 are set to 3, so 3.5 becomes 3 while 4 and above stay; the
                    // change persists in the field for the next row.
                    SthSatisk2 = 3;
                }

                // Each panel's visibility follows its rate. The rates are the same for every row
                // and these panels are page-level, so every row leaves the same state.
                if (tamtesIsknd == 0)
                {
                    tamIsknd6.Visible = false;
                }
                else
                {

                    if (hesapla.Any(item => item.Contains("1")))
                    {
                        decimal anl = Convert.ToDecimal(0.00);
                        TversMantC4 = ((hesap1) - mantvers1 - toplaminskoran) + ((apple + hesap6) - hesap2);
                        ortak = TversMantC4 * 2 / 100;
                        TversMantC6 = (hesap2) * Convert.ToDecimal(YCicsk) / 100;
                        TversMantC7 = (hesap6 * Convert.ToDecimal(YCicsk) / 100);
                        TversMantC8 = TversMantC7 + TversMantC6;
                        TversMantC9 = TversMantC4 - TversMantC8;
                        ortak2 = TversMantC9 * 4 / 100;
                        ortak3 = TversMantC4 - ortak - ortak2 - TamRezC6;
                        TversMantB2 = 1 - ((ortak3) / (((hesap1) - toplaminskoran) + ((apple + hesap6) - hesap2)));
                    }

                    if (hesapla.Any(item => item.Contains("2")))
                    {
                        TamRezC6 = (((hesap1 * hesap2)) - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)));
                        ortak3 = ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)
                                  - (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)) * 2 / 100)
                                  - (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2) - ((hesap2) * Convert.ToDecimal(YCicsk) / 100) + ((hesap6) * Convert.ToDecimal(YCicsk) / 100)) * 4 / 100)
                                  - TamRezC6);
                        ortak4 = (1 - ((ortak3) / (((hesap1 * hesap2)) - toplaminskoran) + ((apple + hesap6) - hesap2)));
                        TversMantB2 = Convert.ToDecimal(6870 / StrFisk1);
                        TversMantB3 = 1 - (((6870 - (6870 * ortak4))) / ((((hesap1 * hesap2)) - toplaminskoran) + ((apple + hesap6) - hesap2)));

                    }

                    if (hesapla.Any(item => item.Contains("3")))
                    {
                        TversMantC3 = StrSatisk3 - stokLisSatisk;
                        TversMantC4 = ((hesap1) - toplaminskoran) + ((apple + hesap6) - hesap2);
                        ortak = TversMantC4 * 2 / 100;
                        TversMantC6 = (hesap2) * Convert.ToDecimal(YCicsk) / 100;
                        TversMantC7 = (hesap6 * Convert.ToDecimal(YCicsk) / 100);
                        TversMantC8 = TversMantC7 + TversMantC6;
                        TversMantC9 = TversMantC4 - TversMantC8;
                        ortak2 = TversMantC9 * 4 / 100;
                        ortak3 = TversMantC4 - ortak - ortak2;
                        TversMantB2 = 1 - ((ortak3) / (((hesap1) - toplaminskoran) + ((apple + hesap6) - hesap2)));
                    }

                    if (hesapla.Any(item => item.Contains("4")))
                    {
                        TamRezC6 = (((hesap1 * hesap2)) - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)));
                        ortak = (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)
                                  - (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)) * 2 / 100)
                                  - TamRezC6) * 6.87m / 100);
                        ortak2 = (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)) * 2 / 100);
                        ortak3 = (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2) - ((hesap2) * Convert.ToDecimal(YCicsk) / 100) + ((hesap6) * Convert.ToDecimal(YCicsk) / 100)) * 4 / 100);
                        decimal tamRerezPri = (((hesap1 * hesap2))
                                               - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2) - ortak2 - ortak - ortak3)
                                               - TamRezC6);
                        ortak4 = (6870 - (6870 - tamRerezPri));
                        TversMantB2 = Convert.ToDecimal(6870 / StrFisk1);
                        TversMantB3 = 1 - (((6870 - (6870 * ortak4))) / ((((hesap1 * hesap2)) - toplaminskoran) + ((apple + hesap6) - hesap2)));
                    }

                    if (hesapla.Any(item => item.Contains("5")))
                    {
                        TversMantC3 = (StrSatisk3 - stokLisSatisk);
                        TversMantC4 = ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2));
                        ortak = (((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)) * 2 / 100);
                        TversMantC5 = (TversMantC4 - ortak);
                        TversMantC6 = (hesap2) * Convert.ToDecimal(YCicsk) / 100;
                        TversMantC7 = (hesap6 * Convert.ToDecimal(YCicsk) / 100);
                        TversMantC8 = TversMantC7 + TversMantC6;
                        TversMantC9 = TversMantC5 - TversMantC8;
                        TamRezC6 = (((hesap1 * hesap2)) - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)));
                        ortak2 = (TversMantC9 * 4 / 100);
                        ortak3 = (TversMantC5 - ortak2);
                        ortak4 = ((ortak3 - TamRezC6) / (hesap1 * (hesap2)));
                        TversMantB2 = (1 - (ortak4));
                        TversMantB3 = TversMantB2;
                    }

                    if (hesapla.Any(item => item.Contains("6")))
                    {
                        TversMantC3 = StrSatisk3 - stokLisSatisk;
                        TversMantC4 = (((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2);
                        ortak = (((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2) * 2 / 100;
                        TversMantC5 = (TversMantC4 - ortak);
                        TversMantC6 = (hesap2) * Convert.ToDecimal(YCicsk) / 100;
                        TversMantC7 = (hesap6 * Convert.ToDecimal(YCicsk) / 100);
                        TversMantC8 = TversMantC7 + TversMantC6;
                        TversMantC9 = TversMantC5 - TversMantC8;
                        TamRezC6 = (((hesap1 * hesap2)) - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)));
                        ortak2 = (TversMantC9 * 4 / 100);
                        ortak3 = (TversMantC5 - ortak2);
                        ortak4 = ((ortak3 - TamRezC6) / (hesap1 * (hesap2)));
                        TversMantB2 = (1 - (ortak4));
                        TversMantB3 = TversMantB2;


                    }

                    if (hesapla.Any(item => item.Contains("7")))
                    {

                        TversMantC3 = StrSatisk3 - stokLisSatisk;
                        TversMantC4 = (((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2);
                        ortak = TversMantC4 * 2 / 100;
                        TversMantC6 = ((hesap1 * hesap2)) - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2));
                        TversMantC7 = (TversMantC4 - ortak - TversMantC6);
                        TversMantC8 = (TversMantC7 * 4 / 100);
                        TversMantC9 = (TversMantC7 - TversMantC8);
                        TversMantB2 = 1 - ((TversMantC9 / (hesap1 * (hesap2))));
                        TversMantB3 = TversMantB2;
                    }

                    if (hesapla.Any(item => item.Contains("8")))
                    {

                        TversMantC3 = (StrSatisk3 - stokLisSatisk);
                        TversMantC4 = (((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2);
                        ortak = (TversMantC4 * 2 / 100);
                        TversMantC6 = (((hesap1 * hesap2)) - ((((hesap1 * hesap2) - toplaminskoran) + (apple + hesap6) - hesap2)));
                        TversMantC7 = (TversMantC4 - ortak - TversMantC6);
                        TversMantB2 = (1 - ((TversMantC7 / (hesap1 * hesap2))));
                        TversMantB3 = TversMantB2;
                    }

                    if (hesapla.Any(item => item.Contains("9")))
                    {

                        TversMantC3 = (StrSatisk3 - stokLisSatisk);
                        // Key 9 adds anlik1 to the base. ortak takes 2 percent of it, and ortak2
                        // takes 4 percent of what is left after ortak and the YCicsk shares of
                        // hesap6 and hesap2. TversMantB2 is one minus the base less ortak and
                        // ortak2, taken over the base.
                        TversMantC4 = (hesap1 - toplaminskoran + anlik1 + (apple + hesap6) - hesap2);
                        ortak = TversMantC4 * 2 / 100;
                        TversMantC6 = (hesap2) * Convert.ToDecimal(YCicsk) / 100;
                        TversMantC7 = (hesap6 * Convert.ToDecimal(YCicsk) / 100);
                        TversMantC8 = TversMantC7 + TversMantC6;
                        TversMantC9 = (TversMantC4 - ortak - TversMantC8);
                        ortak2 = (TversMantC9 * 4 / 100);
                        ortak3 = (TversMantC4 - ortak - ortak2);
                        TversMantB2 = (1 - ((ortak3 / (hesap1 - toplaminskoran + anlik1 + (apple + hesap6) - hesap2))));

                    }


                    tamIsknd6.Visible = true;
                }

                if (mantesIsknd == 0)
                {
                    mantesIsknd7.Visible = false;
                }
                else
                {

                    if (hesapla.Any(item => item.Contains("9")))
                    {
                        // Turns what remains of TversMantC4 after the other deductions into a
                        // percentage of hesap6, using the values the key 9 block above left
                        // behind.
                        TversMantC5 = (((((TversMantC4 - ortak) - TversMantC8) - ortak2 - ortak3 - TamRezC6) / (hesap1 * hesap2)) * 100);
                    }

                    mantesIsknd7.Visible = true;
                }


                if (rezsipIsknd == 0)
                {
                    rezsipIsknd8.Visible = false;
                }
                else
                {
                    decimal mantesIskEhesap1 = 0;
                    decimal RezSipEhesap1 = 0;
                    decimal mantesIskEhesap3 = 0;
                    decimal mantesIskEhesap4 = 0;
                    decimal mantesIskEhesap5 = 0;
                    decimal mantesIskEhesap6 = 0;
                    decimal mantesIskEhesap7 = 0;
                    decimal mantesIskEhesap8 = 0;
                    decimal rezrervesip2 = 0;
                    decimal a12 = 0;

                    if (hesapla.Any(item => item.Contains("2")))
                    {
                        // mantesIskEhesap1 is one minus boran, elma, hesap3 and TamRezC6 taken
                        // over the adjusted base. The rates are then subtracted in turn, giving
                        // mantesIskEhesap5 = mantesIskEhesap1 − mantesIsknd − rezsipIsknd.
                        mantesIskEhesap1 = (1 - ((boran + elma + hesap3 + TamRezC6) / ((hesap1) - toplaminskoran + apple + hesap6 - hesap2)));
                        RezSipEhesap1 = mantesIskEhesap1;

                        mantesIskEhesap3 = (mantesIskEhesap1 - Convert.ToDecimal(mantesIsknd));
                        mantesIskEhesap4 = mantesIskEhesap3;
                        mantesIskEhesap5 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap6 = mantesIskEhesap5;
                        mantesIskEhesap7 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap8 = mantesIskEhesap3;
                        // The base here is the same sum as mktAsil, so rezrervesip2 is mktAsil ×
                        // (1 − mantesIskEhesap5). a12 then works out to mktAsil × mantesIskEhesap5
                        // / TMIC, and RezSipEhesap1 is one minus that.
                        rezrervesip2 = (((hesap6) + apple + (hesap2))) - ((((hesap6) + apple + (hesap2))) * (mantesIskEhesap5));

                        a12 = (((mktAsil) - rezrervesip2) / (TMIC));
                        RezSipEhesap1 = 1 - a12;


                    }

                    if (hesapla.Any(item => item.Contains("4")))
                    {

                        // Keys 4, 8 and 9 first copy TversMantB2 into TversMantB3 and then run the
                        // same steps as key 2; key 9 finally replaces TversMantB3 with
                        // RezSipEhesap1.
                        TversMantB3 = TversMantB2;
                        //burada rezsip isk değeri mantolama siparisinden gelen iskontodan sonra tekrar düzenleniyor
                        mantesIskEhesap1 = (1 - ((boran + elma + hesap3 + TamRezC6) / ((hesap1) - toplaminskoran + apple + hesap6 - hesap2)));
                        RezSipEhesap1 = mantesIskEhesap1;

                        mantesIskEhesap3 = (mantesIskEhesap1 - Convert.ToDecimal(mantesIsknd));
                        mantesIskEhesap4 = mantesIskEhesap3;
                        mantesIskEhesap5 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap6 = mantesIskEhesap5;
                        mantesIskEhesap7 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap8 = mantesIskEhesap3;
                        rezrervesip2 = (((hesap6) + apple + (hesap2))) - ((((hesap6) + apple + (hesap2))) * (mantesIskEhesap5));

                        a12 = (((mktAsil) - rezrervesip2) / (TMIC));
                        RezSipEhesap1 = 1 - a12;


                    }

                    if (hesapla.Any(item => item.Contains("8")))
                    {
                        TversMantB3 = TversMantB2;
                        //burada rezsip isk değeri mantolama siparisinden gelen iskontodan sonra tekrar düzenleniyor
                        mantesIskEhesap1 = (1 - ((boran + elma + hesap3 + TamRezC6) / ((hesap1) - toplaminskoran + apple + hesap6 - hesap2)));
                        RezSipEhesap1 = mantesIskEhesap1;

                        mantesIskEhesap3 = (mantesIskEhesap1 - Convert.ToDecimal(mantesIsknd));
                        mantesIskEhesap4 = mantesIskEhesap3;
                        mantesIskEhesap5 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap6 = mantesIskEhesap5;
                        mantesIskEhesap7 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap8 = mantesIskEhesap3;
                        rezrervesip2 = (((hesap6) + apple + (hesap2))) - ((((hesap6) + apple + (hesap2))) * (mantesIskEhesap5));

                        a12 = (((mktAsil) - rezrervesip2) / (TMIC));
                        RezSipEhesap1 = 1 - a12;
                    }


                    if (hesapla.Any(item => item.Contains("9")))
                    {
                        TversMantB3 = TversMantB2;
                        mantesIskEhesap1 = (1 - ((boran + elma + hesap3 + TamRezC6) / ((hesap1) - toplaminskoran + apple + hesap6 - hesap2)));
                        RezSipEhesap1 = mantesIskEhesap1;

                        mantesIskEhesap3 = (mantesIskEhesap1 - Convert.ToDecimal(mantesIsknd));
                        mantesIskEhesap4 = mantesIskEhesap3;
                        mantesIskEhesap5 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap6 = mantesIskEhesap5;
                        mantesIskEhesap7 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        mantesIskEhesap8 = mantesIskEhesap3;
                        rezrervesip2 = (((hesap6) + apple + (hesap2))) - ((((hesap6) + apple + (hesap2))) * (mantesIskEhesap5));

                        a12 = (((mktAsil) - rezrervesip2) / (TMIC));
                        RezSipEhesap1 = 1 - a12;

                        TversMantB3 = RezSipEhesap1;
                    }


                    rezsipIsknd8.Visible = true;
                }

                if (sipnotIsknd == 0)
                {
                    siparisnotuisk9.Visible = false;
                }
                else
                {

                    if (hesapla.Any(item => item.Contains("3")))
                    {

                        // Same chain as the rezsipIsknd branch, with local values. A key 3 row
                        // also hides sipnotHesap2.
                        decimal RezSipEhesap1 = (1 - ((boran + elma + hesap3 + TamRezC6) / ((hesap1) - toplaminskoran + apple + hesap6 - hesap2)));
                        decimal mantesIskEhesap3 = (RezSipEhesap1 - Convert.ToDecimal(mantesIsknd));
                        RezSipEhesap1 -= Convert.ToDecimal(rezsipIsknd);
                        decimal mantesIskEhesap5 = (mantesIskEhesap3 - Convert.ToDecimal(rezsipIsknd));
                        decimal rezrervesip2 = (((hesap6) + apple + (hesap2))) - ((((hesap6) + apple + (hesap2))) * (mantesIskEhesap5));

                        decimal a12 = (((mktAsil) - rezrervesip2) / (TMIC));
                        RezSipEhesap1 = (1 - (a12));

                        sipnotHesap2.Visible = false;
                        siparisnotuisk9.Visible = true;
                    }


                    // Shown whenever sipnotIsknd is set, whether or not a key matched.
                    siparisnotuisk9.Visible = true;
                }


                // Results go back into the row: StrSatisk1 into RCDBLabel4, the annualised
                // StrFisk1 into lblZd63 and the quantity-scaled StrSatisk3 into RCDBNumberLabel2.
                // RCLabel27 is page-level, so it ends with the last row's payment date, and
                // Convert.ToString formats the decimals with the current culture.
                RCLabel27.Text = Convert.ToString(OdemeGunu.Date.ToString("dd.MM.yyyy"));
                rcdblblSthSatisk.NumberText = Convert.ToString(StrSatisk1);
                rcdblblSthFis1.NumberText = Convert.ToString(StrFisk1);
                rcdblblSthFis1.DataBind();
                rcdblblSthSatisk3.NumberText = Convert.ToString(StrSatisk3);
                // Reread from the NIDECIMALCOUNT parameter on every recalculated row; int.Parse
                // throws if it is not an integer.
                RcNiDecimal = int.Parse(DataManager.GetParameter("NIDECIMALCOUNT").Value.ToString());
            }
            

        }
        // The body ignores i and runs floor(n / 2) times on the same item. Whenever dlItems.Items
        // holds two or more entries, the current item, header included, gets a white background.
        for (int i = 0; i + 1 < dlItems.Items.Count; i = i + 2)
        {
            e.Item.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        }
        
    }

    /// <summary>
    /// Reads the order number from the OrderNumber query value and keeps it in ViewState, so
    /// postbacks keep using it. If the query value is missing, ViewState stays empty and each read
    /// returns null.
    /// </summary>
    string OrderNum
    {
        get
        {
            if (ViewState["OrderNum"] == null)
            {
                // Goes through the setter, so the value is in ViewState before the return reads
                // it.
                OrderNum = Request.QueryString["OrderNumber"];
            }
            return (string)ViewState["OrderNum"];

        }
        set
        { 
            ViewState["OrderNum"] = value; 
        }
    }
}
