/*
 * Wraps the Infragistics UltraChart as a 3D pie chart web control whose settings are applied again
 * on every load. OnLoad first runs SetDefaultProperties, which copies the ViewState-backed legend
 * and row/column settings and the slice-breaking flag into the chart, gives it a fresh image file
 * name and hooks the invalid-data event. It then runs InitLanguageBag, which localizes several
 * chart texts and stores the empty-data message in ViewState. The invalid-data handler later shows
 * that stored message.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;

#endregion

namespace Dorlevel.WEB.UI.Charts
{
    [Serializable()]
    [ToolboxData("<{0}:RC3DPieChart runat=server></{0}:RC3DPieChart>")]
    [RCDesc(0, "Dorlevel 3D Pie Chart")]
    public sealed class RC3DPieChart : UltraChart, IRCWebControl, INECOPOPUIImplementation, INamingContainer
    {
        /// <summary>
        /// Not kept in ViewState, so it starts as true on each new instance and reaches the chart
        /// only when SetDefaultProperties runs during OnLoad; it must be set before the control
        /// loads to take effect.
        /// </summary>
        private Boolean fBreakAllSlices = true;
        private LanguageBagExtender LB;

        /// <summary>
        /// Localized message shown when the chart gets no valid data. It returns an empty string
        /// when no ViewState entry exists and is filled by InitLanguageBag.
        /// </summary>
        private string EmptyText
        {
            get
            {
                if (!RCCoreLib.Assigned(ViewState["EmptyText"]))
                {
                    return string.Empty;
                }
                return ViewState["EmptyText"].ToString();
            }
            set { ViewState["EmptyText"] = value; }
        }

        /// <summary>
        /// Pushes the control's own properties into the chart on each OnLoad, so values changed
        /// after that point do not reach the chart for the current request.
        /// </summary>
        void SetDefaultProperties()
        {
            ChartType = ChartType.PieChart3D;
            PieChart3D.BreakAllSlices = this.fBreakAllSlices;
            Data.SwapRowsAndColumns = SwapRowsAndColumns;
            Legend.Visible = LegendVisibility;
            Legend.Location = LegendLocation;
            // A new GUID per call gives each load its own image file name under ChartImages, so
            // successive loads do not reuse a name.
            DeploymentScenario.ImageURL = "ChartImages/" + Guid.NewGuid().ToString() + ".png";
            EmptyChartText = "";

            InvalidDataReceived += new ChartDataInvalidEventHandler(Chart_InvalidDataReceived);
        }

        /// <summary>
        /// Skipped at design time. The bag is added as a child before the logon check, so it exists
        /// even when the method returns early; in that case EmptyText and the chart text
        /// registrations stay unset.
        /// </summary>
        void InitLanguageBag()
        {
            if (this.DesignMode)
            {
                return;
            }

            LB = new LanguageBagExtender();
            this.Controls.Add(LB);

            var resources = new System.Collections.Generic.List<LanguageResource>();
            if (RCCoreLib.NotAssigned(Session.SLP.SLP.GetLogonDetails()[0]))
            {
                return;
            }

            resources.Add(new LanguageResource(4029));
            // The first logon detail is passed to the language context, and res[0] answers the
            // single resource requested just above.
            var res = LanguageContext.GetResources(Session.SLP.SLP.GetLogonDetails()[0], resources);
            this.EmptyText = res[0];

            // Binds localized texts to chart properties by name; EmptyChartText gets the same
            // resource that filled EmptyText.
            LB.AddControlPropRes(this, new LanguageResource(4110), "PieChart3D-OthersCategoryText");
            LB.AddControlPropRes(this, new LanguageResource(4029), "EmptyChartText");
            LB.AddControlPropRes(this, new LanguageResource(4115), "Legend-MoreIndicatorText");
        }

        /// <summary>
        /// Turning off best-fit sizing makes the fixed 14-pixel serif font apply to the centered
        /// black message.
        /// </summary>
        private void Chart_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.Text = this.EmptyText;
            e.LabelStyle.FontColor = System.Drawing.Color.Black;
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(FontFamily.GenericSerif, 14, GraphicsUnit.Pixel);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
        }

        /// <summary>
        /// Order matters: base load first, then chart defaults, then localization. The invalid-data
        /// subscription is made once per request on this instance.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetDefaultProperties();
            InitLanguageBag();
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
        }

        #region Properties

        [Bindable(true),
        DorlevelCategory,
        DefaultValue("")]
        [Localizable(true)]
        public string UIPOPKey
        {
            // Reads and writes the key through UIPOPUtil against this control's ViewState.
            get { return UIPOPUtil.GetPopKey(this.ViewState); }
            set { UIPOPUtil.SetPopKey(this.ViewState, value); }
        }

        [DorlevelCategory]
        [DefaultValue(true)]
        public bool BreakAllSlices
        {
            get
            {
                return fBreakAllSlices;
            }
            set
            {
                this.fBreakAllSlices = value;
            }
        }

        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        protected override void Render(HtmlTextWriter output)
        {
            base.Render(output);
        }

        #region Properties

        /// <summary>
        /// When nothing is stored, the legend defaults to Bottom and visible, and
        /// SwapRowsAndColumns defaults to true.
        /// </summary>
        public LegendLocation LegendLocation
        {
            get { return RCWEBCoreLib.GetValue(ViewState, "LegendLocation", LegendLocation.Bottom); }
            set { ViewState["LegendLocation"] = value; }
        }

        public bool LegendVisibility
        {
            get { return RCWEBCoreLib.GetValue(ViewState, "LegendVisibility", true); }
            set { ViewState["LegendVisibility"] = value; }
        }

        public bool SwapRowsAndColumns
        {
            get { return RCWEBCoreLib.GetValue(ViewState, "SwapRowsAndColumns", true); }
            set { ViewState["SwapRowsAndColumns"] = value; }
        }

        #region IRCWebControl Members
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop { get { return false; } }
        #endregion
        #endregion


    }
}
