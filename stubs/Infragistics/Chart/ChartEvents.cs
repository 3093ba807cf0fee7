// Stand-in for Infragistics.UltraChart.Shared.Events (the chart's events; not served by any
// registry here): only the members this project's code calls, written from its callers.
using System;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Shared.Events
{
    /// <summary>
    /// Raised when the chart has no data it can show. Text and LabelStyle are the message drawn in
    /// place of the chart; handlers may change both.
    /// </summary>
    public class ChartDataInvalidEventArgs : EventArgs
    {
        private readonly LabelStyle fLabelStyle = new LabelStyle();

        public ChartDataInvalidEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public LabelStyle LabelStyle
        {
            get { return fLabelStyle; }
        }
    }

    public delegate void ChartDataInvalidEventHandler(object sender, ChartDataInvalidEventArgs e);
}
