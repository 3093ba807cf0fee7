/*
 * Shows one waybill's summary and item lines, taking the waybill number from the "id" query value.
 * DoFormCreate first stores the logged-in user's customer code in CustomerCode. DoFormLoad then
 * passes the number to GetWaybill, which builds the SQL text and runs it through the order BLL.
 * The first returned row fills the header labels and hides empty optional rows, while the whole
 * table feeds the item grid. A missing id or an empty result switches the page to the warning
 * panel instead.
 */
namespace Dorlevel.WEB.UI
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.Core;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    using Catalogs = Dorlevel.Catalog.Catalogs;

    [BWFProgram(1)]
    [BWFModule(44)]
    public class QuatazaWaybillSummary : B2BContainerPage, IReadOnlySessionState, IRequiresSessionState
    {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Label Label3;
        protected System.Web.UI.WebControls.Label Label4;
        protected System.Web.UI.HtmlControls.HtmlTable Table2;
        protected System.Web.UI.WebControls.Label Label5;
        protected System.Web.UI.WebControls.Label Label6;
        protected System.Web.UI.WebControls.Label Label7;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr1;
        protected System.Web.UI.WebControls.Label Label8;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr2;
        protected System.Web.UI.WebControls.Label Label9;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr3;
        protected System.Web.UI.WebControls.Label Label10;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr4;
        protected System.Web.UI.HtmlControls.HtmlTable Table3;
        protected System.Web.UI.WebControls.DataGrid dlItems;
        protected System.Web.UI.WebControls.Label Label11;
        protected System.Web.UI.HtmlControls.HtmlTable Table1;
        protected System.Web.UI.WebControls.Label lblMetin;
        protected System.Web.UI.WebControls.Panel pnlItem;
        protected System.Web.UI.WebControls.Label lblWarn;
        protected System.Web.UI.WebControls.Panel pnlWarn;
        protected System.Web.UI.HtmlControls.HtmlForm formH;
        
        /// <summary>
        /// Typed view of Context.Profile; the cast throws if the profile is not a DefaultProfile.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of Context.ApplicationInstance, cast to the generated global_asax class.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        protected override void DoFormLoad(Object sender, System.EventArgs e)
        {
            base.DoFormLoad(sender, e);
            // With no id in the query string nothing is queried, and only the warning panel is
            // shown.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(Request.QueryString["id"]))
            {
                this.WriteWarningMessage("Lütfen İrsaliye Raporu'ndan irsaliye seçiniz!");
            }
            else
            {
                string irsNo = System.Convert.ToString(Request.QueryString["id"]);
                DataTable waybillSum = this.GetWaybill(irsNo);

                // An empty result covers both an unknown waybill and one that belongs to another
                // dealer, because GetWaybill adds the dealer filter for limited users, so both
                // cases get the same warning.
                if (!(0 < waybillSum.Rows.Count))
                {
                    this.WriteWarningMessage("Bu irsaliyeyi görüntülemeye izniniz yoktur!");
                }
                else
                {
                    // Header fields are read from the first row only; each row repeats the header
                    // columns next to its item columns.
                    DataRow drWaybillSum = waybillSum.Rows[0];
                    
                    Label1.Text = System.Convert.ToString(drWaybillSum["IRSALIYE_NO"]);   
                    Label2.Text = System.Convert.ToString(drWaybillSum["TESLIM_ALAN_KODU"]);   
                    Label3.Text = System.Convert.ToString(drWaybillSum["TESLIM_ALAN_ADI"]);   
                    Label4.Text = System.Convert.ToString(drWaybillSum["SEVK_ADRESI"]);   
                    Label5.Text = System.Convert.ToString(drWaybillSum["TESLIMAT_NO"]);
                    
                    string fiiliMHTarihi = System.Convert.ToString(drWaybillSum["FIILI_MH_TARIHI"]);
                    // The literal "00.00.0000" and an unassigned value both give a blank label
                    // rather than a Convert.ToDateTime call.
                    if (fiiliMHTarihi.Equals("00.00.0000") || Dorlevel.Core.RCCoreLib.NotAssigned(fiiliMHTarihi)) 
                    {
                        Label6.Text = String.Empty;
                    } 
                    else 
                    {
                        Label6.Text = System.Convert.ToDateTime(drWaybillSum["FIILI_MH_TARIHI"]).ToString("dd.MM.yyyy");
                    }

                    // Each optional field either fills its label or hides its whole table row (tr1
                    // to tr4). Convert.ToString turns DBNull into an empty string, so a NULL
                    // column hides the row.
                    if (Dorlevel.Core.RCCoreLib.Assigned(System.Convert.ToString(drWaybillSum["MUSTERI_PLAKA"]))) 
                    {
                        Label7.Text = System.Convert.ToString(drWaybillSum["MUSTERI_PLAKA"]); 
                    } 
                    else 
                        tr1.Visible = false;

                    if (Dorlevel.Core.RCCoreLib.Assigned(System.Convert.ToString(drWaybillSum["SOFOR_TELNO"]))) 
                    {
                        Label8.Text = System.Convert.ToString(drWaybillSum["SOFOR_TELNO"]); 
                    } 
                    else 
                        tr2.Visible = false;
                    
                    if (Dorlevel.Core.RCCoreLib.Assigned(System.Convert.ToString(drWaybillSum["TAHMINI_TESLIM_TARIHI"]))) 
                    {
                        Label9.Text = System.Convert.ToDateTime(drWaybillSum["TAHMINI_TESLIM_TARIHI"]).ToString("dd.MM.yyyy"); 
                    } 
                    else 
                        tr3.Visible = false;

                    if (Dorlevel.Core.RCCoreLib.Assigned(System.Convert.ToString(drWaybillSum["ACIKLAMA"]))) 
                    {
                        Label10.Text = System.Convert.ToString(drWaybillSum["ACIKLAMA"]); 
                    } 
                    else 
                        tr4.Visible = false;
                    
                    // All rows are bound, so the grid shows one line per returned item row.
                    this.dlItems.DataSource = waybillSum;
                    this.dlItems.DataBind();

                    Label11.Text = String.Format("{0:#,#.##}", System.Convert.ToDouble(System.Convert.ToString(drWaybillSum["TOPLAM_AGIRLIK1"])));
                }
            }
        }

        /// <summary>
        /// Builds the query for one delivery number. SEVK_ADRESI comes from a subquery on the
        /// trimmed receiver code, and the left join keeps item rows that have no matching invoice,
        /// leaving FATURA null.
        /// </summary>
        private DataTable GetWaybill(string irsNo)
        {
            string sqlCmd = @"SELECT IR.*
	                            , (SELECT CARI_ADRES 
                                   FROM TBLCASABIT 
                                   WHERE CARI_KOD = RTRIM(IR.TESLIM_ALAN_KODU)) SEVK_ADRESI
	                            , CAST(IR.TESLIMAT_MIKTARI AS FLOAT) SEVK_MIKTARI
	                            , CAST(IR.TOPLAM_AGIRLIK AS FLOAT) TOPLAM_AGIRLIK1
	                            , FA.FATURA_BELGESI FATURA
                              FROM WBR_RAPOR_IRSALIYE_SEVK IR 
                              LEFT OUTER JOIN WBR_RAPOR_SAPFATURA FA ON (IR.MALZEME_KODU = FA.MALZEME_KODU AND IR.SAS_NO = FA.SAS_NO AND IR.TESLIMAT_NO = FA.REFERANS_BELGE) 
                              WHERE IR.TESLIMAT_NO = '" + EscapeSqlLiteral(irsNo) + @"'";
            
            // Users who are not unlimited only see rows whose BAYI_KODU equals CustomerCode, which
            // doPrepareCustCode sets during DoFormCreate.
            if (!B2BWebHelper.IsUnlimitedUser(base.LogonDetail))
                sqlCmd += " AND IR.BAYI_KODU = '" + EscapeSqlLiteral(CustomerCode) + "'";

            // The as cast gives null if the BLL returns anything other than a DataTable.
            DataTable result = this.InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sqlCmd) as DataTable;

            return result;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal, for example
        /// O'Neil becomes O''Neil. A null input returns null, and concatenating null adds nothing,
        /// so the literal becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void DoFormCreate(Object sender, System.EventArgs e)
        {
            base.DoFormCreate(sender, e);
            doPrepareCustCode();
        }
        protected void doPrepareCustCode()
        {
            // Reads the customer code from the session's custom parameters, and GetWaybill uses it
            // for the dealer filter.
            this.CustomerCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }
        protected override void setInterfaces()
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        /// <summary>
        /// Hides the item panel and shows the warning panel with the given text, so only one of the
        /// two is ever visible after a load.
        /// </summary>
        private void WriteWarningMessage(string message)
        {
            pnlItem.Visible = false;
            pnlWarn.Visible = true;
            lblWarn.Text = message;
        }
    }
}
