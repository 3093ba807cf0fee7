/*
 * Shows a customer's risk breakdown as a horizontal bar chart and shows the summed risk in a
 * label. Language resources are registered first, and their resolved captions are copied into view
 * state once the language bag is ready. DrawData passes the bound DataSet to WriteRiskInfo, which
 * checks page security and that the RISKBILGI table exists. WriteRiskColumnChart then reads ten
 * risk fields, writes their sum to the label and builds a one-row-per-category table. It
 * configures and binds the chart, then puts it into the panel. Titles and axis label formats are
 * applied later, in the chart's PreRender handler.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;
using System.Data;
using Dorlevel.Database;
using System.Drawing;
using Infragistics.WebUI.UltraWebChart;
using Dorlevel.WEB.UI.Charts;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;



namespace Dorlevel.WEB.WebForms.Core.CRM.MyCustomer
{
    /// <summary>
    /// User control for Customer risk info
    /// </summary>
    public class MyCustomer_RiskInfo : MyCustomerInfoDataSourceControl
    {
        protected Dorlevel.WEB.UI.RCLabel rcLblTotalRiskCap;
        /// <summary>
        /// Receives the formatted sum of the same ten fields that become the chart bars, so the
        /// bars add up to this figure.
        /// </summary>
        protected Dorlevel.WEB.UI.RCLabel rcLblTotalRisk;
        /// <summary>
        /// Container whose children are cleared and replaced by the chart each time
        /// WriteRiskColumnChart runs.
        /// </summary>
        protected System.Web.UI.WebControls.Panel divCustomerRiskInfo;
        /// <summary>
        /// Passed to DoCheckPageSecurity with 5 and 82; if that check fails, no risk data is drawn.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTable tblCustomerRiskInfo;
        /// <summary>
        /// Gets its group caption and description from lrDGCap and lrDGDesc through the language
        /// bag.
        /// </summary>
        protected Dorlevel.WEB.UI.Common.DGroup dgCustomerRiskInfo;

        #region PAGE PROPERTY AND DATAS

        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running application object, cast the same way as Profile.
        /// </summary>
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Each caption property stores its text in view state under its own name, so the value
        /// persists across postbacks; the getter returns an empty string when RCCoreLib.Assigned
        /// reports the entry unset, so reads before DoAfterLanguageBagReady give empty text rather
        /// than null.
        /// </summary>
        private string capTutar
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capTutar"]) ? ViewState["capTutar"].ToString() : string.Empty); }
            set { ViewState["capTutar"] = value; }
        }

        private string capRiskDagilim
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capRiskDagilim"]) ? ViewState["capRiskDagilim"].ToString() : string.Empty); }
            set { ViewState["capRiskDagilim"] = value; }
        }

        /// <summary>
        /// Also used as the name of the value column in the chart's data table, not only as display
        /// text.
        /// </summary>
        private string capRiskTutari
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capRiskTutari"]) ? ViewState["capRiskTutari"].ToString() : string.Empty); }
            set { ViewState["capRiskTutari"] = value; }
        }

        private string capIrs
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capIrs"]) ? ViewState["capIrs"].ToString() : string.Empty); }
            set { ViewState["capIrs"] = value; }
        }

        private string capYuk
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capYuk"]) ? ViewState["capYuk"].ToString() : string.Empty); }
            set { ViewState["capYuk"] = value; }
        }

        private string capSevk
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capSevk"]) ? ViewState["capSevk"].ToString() : string.Empty); }
            set { ViewState["capSevk"] = value; }
        }

        private string capSip
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capSip"]) ? ViewState["capSip"].ToString() : string.Empty); }
            set { ViewState["capSip"] = value; }
        }

        private string capCekCir
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capCekCir"]) ? ViewState["capCekCir"].ToString() : string.Empty); }
            set { ViewState["capCekCir"] = value; }
        }

        private string capCekAsil
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capCekAsil"]) ? ViewState["capCekAsil"].ToString() : string.Empty); }
            set { ViewState["capCekAsil"] = value; }
        }

        private string capSenCir
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capSenCir"]) ? ViewState["capSenCir"].ToString() : string.Empty); }
            set { ViewState["capSenCir"] = value; }
        }

        private string capSenAsil
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capSenAsil"]) ? ViewState["capSenAsil"].ToString() : string.Empty); }
            set { ViewState["capSenAsil"] = value; }
        }

        private string capTem
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capTem"]) ? ViewState["capTem"].ToString() : string.Empty); }
            set { ViewState["capTem"] = value; }
        }

        /// <summary>
        /// Caption for the bar fed by the CHK field, which is added last in the chart.
        /// </summary>
        private string capBorcBak
        {
            get { return (Dorlevel.Core.RCCoreLib.Assigned(ViewState["capBorcBak"]) ? ViewState["capBorcBak"].ToString() : string.Empty); }
            set { ViewState["capBorcBak"] = value; }
        }
        #endregion

        #region paths and files
        /// <summary>
        /// Resource handles resolved through the language bag; each lr field with a matching suffix
        /// supplies the cap property of the same suffix.
        /// </summary>
        readonly Dorlevel.Core.LanguageResource lrDGCap = new Dorlevel.Core.LanguageResource(1905);
        readonly Dorlevel.Core.LanguageResource lrDGDesc = new Dorlevel.Core.LanguageResource(42, 1996);

        /// <summary>
        /// Bound directly to rcLblTotalRiskCap's Text instead of going through a view-state
        /// caption.
        /// </summary>
        readonly Dorlevel.Core.LanguageResource lrToplamRisk = new Dorlevel.Core.LanguageResource(5, 1787);

        readonly Dorlevel.Core.LanguageResource lrTutar = new Dorlevel.Core.LanguageResource(42, 228);

        readonly Dorlevel.Core.LanguageResource lrRiskDagilim = new Dorlevel.Core.LanguageResource(5, 2342);

        readonly Dorlevel.Core.LanguageResource lrRiskTutari = new Dorlevel.Core.LanguageResource(5, 2177);

        readonly Dorlevel.Core.LanguageResource lrIrs = new Dorlevel.Core.LanguageResource(5, 1705);

        readonly Dorlevel.Core.LanguageResource lrYuk = new Dorlevel.Core.LanguageResource(5, 2312);

        readonly Dorlevel.Core.LanguageResource lrSevk = new Dorlevel.Core.LanguageResource(5, 2311);

        readonly Dorlevel.Core.LanguageResource lrSip = new Dorlevel.Core.LanguageResource(5, 1706);

        readonly Dorlevel.Core.LanguageResource lrCekCir = new Dorlevel.Core.LanguageResource(5, 345);

        readonly Dorlevel.Core.LanguageResource lrCekAsil = new Dorlevel.Core.LanguageResource(5, 344);

        readonly Dorlevel.Core.LanguageResource lrSenCir = new Dorlevel.Core.LanguageResource(5, 343);

        readonly Dorlevel.Core.LanguageResource lrSenAsil = new Dorlevel.Core.LanguageResource(5, 342);

        readonly Dorlevel.Core.LanguageResource lrTem = new Dorlevel.Core.LanguageResource(5, 338);

        readonly Dorlevel.Core.LanguageResource lrBorcBak = new Dorlevel.Core.LanguageResource(5, 2343);

        //Chart RCColChart
        Dorlevel.WEB.UI.Charts.RCColumnChart rcColChart = new RCColumnChart();

        #endregion //paths and files

        #region PAGE INIT

        /// <summary>
        /// Registers the property-bound resources first: group caption, description and the total
        /// label's text. It then registers code resources in group "lGrp" under short keys. The
        /// same resource objects are later passed to GetCaption in DoAfterLanguageBagReady.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            RcLangBagExtender.AddObjectPropRes(dgCustomerRiskInfo, lrDGCap, "GroupCaption");
            RcLangBagExtender.AddObjectPropRes(dgCustomerRiskInfo, lrDGDesc, "Description");

            RcLangBagExtender.AddObjectPropRes(rcLblTotalRiskCap, lrToplamRisk, "Text");

            // Every chart caption resource is registered under this one group; only the key
            // strings differ.
            LangGrp lgDiagram = RcLangBagExtender.AddGroup("lGrp");

            lgDiagram.AddCodeRes("Tutar", lrTutar);
            lgDiagram.AddCodeRes("RiskDag", lrRiskDagilim);
            lgDiagram.AddCodeRes("RiskTutar", lrRiskTutari);
            lgDiagram.AddCodeRes("Irs", lrIrs);
            lgDiagram.AddCodeRes("Yuk", lrYuk);
            lgDiagram.AddCodeRes("Sevk", lrSevk);
            lgDiagram.AddCodeRes("Sip", lrSip);
            lgDiagram.AddCodeRes("CekCir", lrCekCir);
            lgDiagram.AddCodeRes("CekAsil", lrCekAsil);
            lgDiagram.AddCodeRes("SenCir", lrSenCir);
            lgDiagram.AddCodeRes("SenAsil", lrSenAsil);
            lgDiagram.AddCodeRes("Tem", lrTem);
            lgDiagram.AddCodeRes("BorcBak", lrBorcBak);
        }

        /// <summary>
        /// Resolves each chart caption once and caches it in view state, where rcColChart_PreRender
        /// and WriteRiskColumnChart read it when building the chart.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);

            capTutar = LanguageBagExtender.GetCaption(lrTutar);
            capRiskDagilim = LanguageBagExtender.GetCaption(lrRiskDagilim);
            capRiskTutari = LanguageBagExtender.GetCaption(lrRiskTutari);
            capIrs = LanguageBagExtender.GetCaption(lrIrs);
            capYuk = LanguageBagExtender.GetCaption(lrYuk);
            capSevk = LanguageBagExtender.GetCaption(lrSevk);
            capSip = LanguageBagExtender.GetCaption(lrSip);
            capCekCir = LanguageBagExtender.GetCaption(lrCekCir);
            capCekAsil = LanguageBagExtender.GetCaption(lrCekAsil);
            capSenCir = LanguageBagExtender.GetCaption(lrSenCir);
            capSenAsil = LanguageBagExtender.GetCaption(lrSenAsil);
            capTem = LanguageBagExtender.GetCaption(lrTem);
            capBorcBak = LanguageBagExtender.GetCaption(lrBorcBak);
        }
        #endregion //PAGE INIT




        #region CHARTING METHODS
        /// <summary>
        /// Returns as many "0" characters as this.NDS holds for the given type. For example, a
        /// value of 2 gives "00" and a value of 0 gives an empty string; both loop counters are
        /// bytes.
        /// </summary>
        private string GetZerosInNDSFormat(NDSType ndsType)
        {
            string tmpFormatString = string.Empty;
            for (byte i = this.NDS[ndsType], j = 0; j < i; j++)
            {
                tmpFormatString += "0";
            }

            return tmpFormatString;
        }

        /// <summary>
        /// Builds an Infragistics label template around a .NET numeric format; with two zeros it
        /// yields "&lt;DATA_VALUE:0,0.00&gt; ", a thousands separator plus two decimals, with a
        /// trailing space.
        /// </summary>
        private string FormatingStringAsAmountForXAxis
        {
            get { return @"<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Amount) + @"> "; }
        }

        /// <summary>
        /// Produces text identical to the X-axis variant; this one is used for the tooltip format
        /// in PrepareColumnChartProperties.
        /// </summary>
        private string FormatingStringAsAmount
        {
            get { return @"<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Amount) + @"> "; }
        }

        /// <summary>
        /// Runs at the chart's PreRender, after DataBind and after PrepareColumnChartProperties.
        /// Any property set here, such as ChartType again or the legend location, overrides earlier
        /// settings. SwapRowsAndColumns false keeps each data row as one category.
        /// </summary>
        private void rcColChart_PreRender(object sender, EventArgs e)
        {
            #region Chart Properties
            rcColChart.TitleBottom.Text = capTutar;
            rcColChart.TitleTop.Text = capRiskDagilim;
            rcColChart.Data.SwapRowsAndColumns = false;
            rcColChart.ChartType = ChartType.BarChart;

            //Legend's location.
            rcColChart.Legend.Location = LegendLocation.Right;
            rcColChart.Legend.BorderThickness = 0;

            //Y axis
            rcColChart.Axis.Y.Labels.ItemFormat = AxisItemLabelFormat.Custom;
            // In a bar chart the Y axis carries the categories, and its item labels get an empty
            // custom format. The X axis carries the values and uses the amount template.
            rcColChart.Axis.Y.Labels.ItemFormatString = "";
            rcColChart.Axis.Y.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            rcColChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;

            //X axis
            rcColChart.Axis.X.Labels.ItemFormat = AxisItemLabelFormat.DataValue;
            rcColChart.Axis.X.Labels.ItemFormatString = FormatingStringAsAmountForXAxis;
            #endregion //Chart Properties

        }

        /// <summary>
        /// Applies the static look of the bar chart; it is called before DataBind and its settings
        /// can be overridden in rcColChart_PreRender.
        /// </summary>
        private void PrepareColumnChartProperties(RCColumnChart RCColChar)
        {
            RCColChar.ChartType = ChartType.BarChart;
            #region cartesian rotated column appearance
            ChartTextCollection ctc = RCColChar.BarChart.ChartText;
            // Row and Column of -2 apply this single text appearance to every data point, placed
            // at the far end of each bar.
            ctc.Add(new ChartTextAppearance() { Column = -2, Row = -2, ItemFormatString = "", HorizontalAlign = StringAlignment.Far, VerticalAlign = StringAlignment.Far, Visible = true });
            // ZeroAligned makes the value axis start at zero, so small amounts still show as bars
            // measured from zero.
            RCColChar.Data.ZeroAligned = true;
            RCColChar.Data.UseRowLabelsColumn = false;
            RCColChar.BarChart.BarSpacing = 0;
            RCColChar.BarChart.SeriesSpacing = 1;

            // One bold font derived from the current top-title font is shared by both titles.
            System.Drawing.Font designFont = new System.Drawing.Font(RCColChar.TitleTop.Font, FontStyle.Bold);
            RCColChar.TitleTop.Font = designFont;
            RCColChar.TitleTop.Margins.Left = 30;
            RCColChar.TitleBottom.Font = designFont;
            RCColChar.TitleBottom.Margins.Right = 30;

            RCColChar.Tooltips.Display = TooltipDisplay.MouseMove;
            RCColChar.Tooltips.Format = TooltipStyle.CustomFormat;
            RCColChar.Tooltips.FormatString = FormatingStringAsAmount;

            RCColChar.Axis.X.Extent = 70;
            RCColChar.Axis.X.TickmarkStyle = AxisTickStyle.Smart;

            RCColChar.Axis.Y.Extent = 100;

            RCColChar.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;

            RCColChar.Border = new BorderAppearance() { Thickness = 0 };

            // AlphaLevel 0 makes the legend background fully transparent; its position is set
            // later to Right in PreRender.
            RCColChar.Legend.AlphaLevel = 0;
            RCColChar.Legend.Visible = true;
            RCColChar.Legend.BorderThickness = 0;

            // Unit built from an int is in pixels, giving a 500 by 400 pixel chart.
            RCColChar.Width = new Unit(500);
            RCColChar.Height = new Unit(400);

            #endregion //cartesian rotated column appearance
        }


        private void WriteRiskColumnChart(DataTable DtRiskCariBilgi, DataTable DtRiskBilgi)
        {
            #region fixture

            // Two columns: a string category name and a double amount, with the amount column
            // named after the localized risk-amount caption.
            DataTable chartData = new DataTable();

            chartData.Columns.Add(new DataColumn("RiskName", typeof(string)));
            //Change according to Language value
            chartData.Columns.Add(new DataColumn(capRiskTutari, typeof(double)));


            //Generate totalrisk
            double totalrisktmp = (
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("CHK")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("CAR")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("CCR")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SAR")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SCR")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("IRS")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SIP")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("YUK")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SVK")) +
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("TEM"))
                );

            // Adds CHK, CAR, CCR, SAR, SCR, IRS, SIP, YUK, SVK and TEM from DtRiskBilgi. For
            // example, IRS 100, SIP 250 and all others 0 print 350 with the amount precision.
            rcLblTotalRisk.Text = PrintHelper.Print(totalrisktmp, NDS, NDSType.Amount);
            #endregion //fixture


            #region add chart rows
            // One row per field, in this order: IRS, YUK, SVK, SIP, CCR, CAR, SCR, SAR, TEM, CHK.
            // CCR, CAR, SCR and SAR map to the CekCir, CekAsil, SenCir and SenAsil captions, and
            // CHK maps to BorcBak.
            chartData.Rows.Add(capIrs,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("IRS")));

            chartData.Rows.Add(capYuk,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("YUK")));

            chartData.Rows.Add(capSevk,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SVK")));

            chartData.Rows.Add(capSip,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SIP")));

            chartData.Rows.Add(capCekCir,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("CCR")));

            chartData.Rows.Add(capCekAsil,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("CAR")));

            chartData.Rows.Add(capSenCir,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SCR")));

            chartData.Rows.Add(capSenAsil,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("SAR")));

            chartData.Rows.Add(capTem,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("TEM")));

            chartData.Rows.Add(capBorcBak,
                NumberLib.GetXMLDoubleFieldValue(new Dorlevel.Database.FRDataRow(DtRiskBilgi).FieldByName("CHK")));

            #endregion //add chart rows


            #region Fill chart
            // Each call attaches the handler, so titles and axis formats are applied at render
            // time, after binding.
            rcColChart.PreRender += new EventHandler(rcColChart_PreRender);

            // Properties are set before DataSource and DataBind so the bound chart picks up bar
            // spacing, tooltips and size.
            PrepareColumnChartProperties(rcColChart);

            rcColChart.DataSource = chartData;

            rcColChart.DataBind();

            // Clearing first ensures the panel holds only this chart, even when the method runs
            // again for the same panel.
            divCustomerRiskInfo.Controls.Clear();
            divCustomerRiskInfo.Controls.Add(rcColChart);
            #endregion //Fill chart
        }
        #endregion //CHARTING METHODS



        /// <summary>
        /// Writes Customer's risk information to the page.
        /// </summary>
        /// <param name="DsMyCustomerInfo"></param>
        private void WriteRiskInfo(DataSet DsMyCustomerInfo)
        {
            // Security is checked before any data is read; on failure the method returns and the
            // panel is left unchanged.
            bool booIsPageSecured = DoCheckPageSecurity(tblCustomerRiskInfo, 5, 82);

            if (!booIsPageSecured)
                return;

            // DataTableCollection's string indexer returns null for a missing table, so a DataSet
            // without RISKBILGI draws nothing. RISKCARIBILGI is not checked; it is only passed
            // along.
            bool hasRiskInfo = Dorlevel.Core.RCCoreLib.Assigned(DsMyCustomerInfo.Tables["RISKBILGI"]);

            if (!hasRiskInfo)
                return;

            string riskCariTableName = "RISKCARIBILGI";
            string riskTableName = "RISKBILGI";

            DataTable DtRiskCariBilgi = DsMyCustomerInfo.Tables[riskCariTableName];
            DataTable DtRiskBilgi = DsMyCustomerInfo.Tables[riskTableName];

            WriteRiskColumnChart(DtRiskCariBilgi, DtRiskBilgi);
        }

        /// <summary>
        /// Reports true unconditionally, whatever data is bound.
        /// </summary>
        public override bool HasRiskInfo()
        {
            return true;
        }

        /// <summary>
        /// Runs the base drawing first, then draws risk data only when a DataSet is assigned as
        /// DataSource.
        /// </summary>
        public override void DrawData()
        {
            base.DrawData();

            if (Dorlevel.Core.RCCoreLib.Assigned(this.DataSource))
            {
                WriteRiskInfo(this.DataSource);
            }
        }
    }
}
