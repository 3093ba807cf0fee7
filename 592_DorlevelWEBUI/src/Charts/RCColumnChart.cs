/*
 * A column chart control built on UltraChart that, on each load, forces the column chart type,
 * copies its ViewState-backed legend and swap settings into the chart, and then fills in its
 * localized texts. SetDefaultProperties must run before InitLanguageBag. The first clears
 * EmptyChartText and hooks InvalidDataReceived. The second stores the resource text in EmptyText,
 * which that handler reads later when the chart reports invalid data. The legend and swap
 * properties only reach the chart when OnLoad copies them, so values set after Load are not
 * applied in that request.
 */
namespace Dorlevel.WEB.UI.Charts
{
    #region Included Namespaces

    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Infragistics.Shared.Serialization;

    using Infragistics.WebUI.UltraWebChart;
    using Infragistics.UltraChart.Data;
    using Infragistics.UltraChart.Data.Series;
    using Infragistics.UltraChart.Data.SqlClient;
    using Infragistics.UltraChart.Data.Tabular;
    using Infragistics.UltraChart.Data.Xml;
    using System.ComponentModel;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.Core;
    using Infragistics.WebUI.UltraWebChart.PaintElements;
    using Infragistics.UltraChart.Shared.Styles;
    using System.Data;
    using Infragistics.UltraChart.Shared.Events;
    using Dorlevel.Database;
using Dorlevel.Core.UI;
    #endregion Included Namespaces

    [ToolboxData("<{0}:RCColumnChart runat=server></{0}:RCColumnChart>")]
    [RCDesc(0, "Dorlevel Column Chart")]
    [Serializable()]
    public sealed class RCColumnChart : UltraChart, IRCWebControl,
        INECOPOPUIImplementation
    {
        #region LanguageBag
        /// <summary>
        /// Created and added as a child in InitLanguageBag, where it receives the property names
        /// and language resources registered for this chart.
        /// </summary>
        LanguageBagExtender LB;
        #endregion LanguageBag

        #region Properites

        /// <summary>
        /// Kept in ViewState so the localized text survives postbacks; it reads as String.Empty
        /// until InitLanguageBag has stored a resource.
        /// </summary>
        private String EmptyText
        {
            get
            {
                if (!RCCoreLib.Assigned(ViewState["EmptyText"]))
                    return String.Empty;
                return ViewState["EmptyText"].ToString();
            }
            set { ViewState["EmptyText"] = value; }
        }

        #endregion Properites

        #region Default Properties

        /// <summary>
        /// Called from each OnLoad. Data.SwapRowsAndColumns, Legend.Visible and Legend.Location are
        /// overwritten from the ViewState-backed properties every time, so values written directly
        /// to the chart's Data or Legend objects before Load do not survive.
        /// </summary>
        private void SetDefaultProperties()
        {
            //
            //To be sure that Column Chart is used only as Column Chart.
            //Otherwise created code is not UltraChart ...
            //
            this.ChartType = ChartType.ColumnChart;

            //
            //Swap Properties
            //
            this.Data.SwapRowsAndColumns = this.SwapRowsAndColumns;

            this.Legend.Visible = this.LegendVisibility;

            this.Legend.Location = this.LegendLocation;

            // A new Guid per load gives every render its own image file name under ChartImages/,
            // for example ChartImages/<guid>.png, so separate requests do not share one file name.
            this.DeploymentScenario.ImageURL = "ChartImages/" +
                System.Guid.NewGuid().ToString() + ".png";

            //
            //Provides the empty chart has to use Custom Language
            //RCResourceManager Service.
            //
            this.EmptyChartText = String.Empty;

            //
            //InvalidDataReceived Customization ...
            //
            InvalidDataReceived += new ChartDataInvalidEventHandler(RCColumnChart_InvalidDataReceived);
            
        }

        /// <summary>
        /// Runs when the chart reports invalid data and shows EmptyText centered in a black
        /// 14-pixel serif font; FontSizeBestFit is turned off so that fixed size is kept rather
        /// than a fitted one.
        /// </summary>
        private void RCColumnChart_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.Text = EmptyText;
            e.LabelStyle.FontColor = System.Drawing.Color.Black;
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = 
                new System.Drawing.Font(System.Drawing.FontFamily.GenericSerif, 
                    14, System.Drawing.GraphicsUnit.Pixel);
            e.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Center;
        }
        #endregion Default Properties

        #region Language Bag Operation

        /// <summary>
        /// Skipped at design time. Otherwise the extender is added first, then the method returns
        /// without any text if the first logon detail is not assigned, so EmptyText stays empty for
        /// such a request.
        /// </summary>
        private void InitLanguageBag()
        {
            if (DesignMode)
                return;
            LB = new LanguageBagExtender();
            Controls.Add(LB);
            List<LanguageResource> lrl = new List<LanguageResource>();

            if (RCCoreLib.NotAssigned(Session.SLP.SLP.
                GetLogonDetails()[0]))
                return;

            // Resource 4029 is fetched directly into EmptyText because the InvalidDataReceived
            // handler sets e.Text itself; the same id is also registered on the extender for the
            // EmptyChartText property.
            lrl.Add(new LanguageResource(4029));
            String[] res = LanguageContext.
                GetResources(Session.SLP.SLP.GetLogonDetails()[0], lrl);
            // Only one resource was requested, so element 0 of the result is taken.
            EmptyText = res[0];

            LB.AddControlPropRes(this, new LanguageResource(4029),
                "EmptyChartText");
            LB.AddControlPropRes(this, new LanguageResource(4115),
                "Legend-MoreIndicatorText");

            
        }
        #endregion Language Bag Operation

        #region OnLoad
        /// <summary>
        /// base.OnLoad runs first, then the defaults, then the language resources, so EmptyText is
        /// filled in before rendering can reach the invalid-data handler.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetDefaultProperties();
            InitLanguageBag();
        }
        #endregion OnLoad

        #region INECOPOPUIImplementation Members

        /// <summary>
        /// Only ToolTip is switched to language resources for this chart.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
        }

        [Bindable(true)]
        [DorlevelCategory]
        [Localizable(true)]
        [DefaultValue("")]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(ViewState, value);
            }
        }
        #endregion

        #region Legend Configuration

        /// <summary>
        /// Stored in ViewState, with Bottom passed as the fallback when it was never set; it is
        /// copied to Legend.Location in SetDefaultProperties.
        /// </summary>
        public LegendLocation LegendLocation
        {
            get
            {
                return RCWEBCoreLib.GetValue<LegendLocation>(ViewState,
                    "LegendLocation", LegendLocation.Bottom);
            }
            set
            {
                ViewState["LegendLocation"] = value;
            }
        }

        public Boolean LegendVisibility
        {
            get
            {
                return RCWEBCoreLib.GetValue<Boolean>(ViewState,
                    "LegendVisibility", true);
            }
            set
            {
                ViewState["LegendVisibility"] = value;
            }
        }
        #endregion
                                
        #region Swap Rows And Columns

        /// <summary>
        /// The fallback is true, so rows and columns of the chart data are swapped unless the page
        /// sets this to false.
        /// </summary>
        public Boolean SwapRowsAndColumns
        {
            get
            {
                return RCWEBCoreLib.GetValue<Boolean>(ViewState,
                    "SwapRowsAndColumns", true);
            }
            set
            {
                ViewState["SwapRowsAndColumns"] = value;
            }
        }
        #endregion

        #region TabStop Implementation

        /// <summary>
        /// Read-only and always false, hiding the inherited TabStop.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public new bool TabStop
        {
            get
            {
                return false;
            }
        }

        
        #endregion
    }
}
