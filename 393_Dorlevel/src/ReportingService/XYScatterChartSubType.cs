namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum XYScatterChartSubType {
        
        /// <remarks/>
        Plain = 0,
        
        /// <remarks/>
        Line = 7,
        
        /// <remarks/>
        SmoothLine = 8,
    }
}
