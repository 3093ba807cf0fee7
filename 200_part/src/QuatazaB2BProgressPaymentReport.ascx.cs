/*
 * Fills twelve labels with figures from a stored procedure, run for the member in iUyeId and the
 * integer code kept in session under "AracKodu". The containing page sets iUyeId before load. If
 * iUyeId is zero or the session value is absent, no query runs and the labels keep their markup
 * text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Pelledor.B2BValmefen;
using System.Data;

public partial class QuatazaB2BProgressPaymentReport : System.Web.UI.UserControl
{
    /// <summary>
    /// Must be set by the containing page before Page_Load runs; zero skips all data loading.
    /// </summary>
    public int iUyeId;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblAcik.Visible = false;

        if (iUyeId != 0)
        {
            if (Session["AracKodu"] != null)
            {
                OrtakFonksiyonlar fonk = new OrtakFonksiyonlar();
                DataSet ds;

                string SQL;

                SQL = "select * from PRIMTEXT";
                fonk.GetResult(out ds, SQL);

                // The session value must be a boxed int, or this cast throws InvalidCastException.
                SQL = "exec dbo.B2BSP_ODEMEDILIMI_SONUC " +
                    iUyeId.ToString() + "," +
                    (int)Session["AracKodu"];

                fonk.GetResult(out ds, SQL);

                // Only rows at positions 1, 2 and 3 fill labels; row 0 and any later rows are not
                // shown, and with fewer rows the later labels stay unchanged.
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    if (ds.Tables[0].Rows.IndexOf(r) == 1)
                    {
                        // C0 formats as currency of the current culture rounded to whole units,
                        // while N2 gives two decimal places.
                        Label1.Text = r.Field<decimal>("KAPAMALIMIKTAR").ToString("C0");
                        Label2.Text = r.Field<decimal>("PRIMYUZDE").ToString("N2");
                        Label3.Text = r.Field<decimal>("KAPAMAMIKTAR").ToString("C0");
                        Label4.Text = r.Field<decimal>("KAPAMAPRIM").ToString("C0");
                    }
                    else if (ds.Tables[0].Rows.IndexOf(r) == 2)
                    {
                        Label5.Text = r.Field<decimal>("KAPAMALIMIKTAR").ToString("C0");
                        Label6.Text = r.Field<decimal>("PRIMYUZDE").ToString("N2");
                        Label7.Text = r.Field<decimal>("KAPAMAMIKTAR").ToString("C0");
                        Label8.Text = r.Field<decimal>("KAPAMAPRIM").ToString("C0");
                    }
                    else if (ds.Tables[0].Rows.IndexOf(r) == 3)
                    {
                        Label9.Text = r.Field<decimal>("KAPAMALIMIKTAR").ToString("C0");
                        Label10.Text = r.Field<decimal>("PRIMYUZDE").ToString("N2");
                        Label11.Text = r.Field<decimal>("KAPAMAMIKTAR").ToString("C0");
                        Label12.Text = r.Field<decimal>("KAPAMAPRIM").ToString("C0");
                    }
                }
            }
        }
    }
}
