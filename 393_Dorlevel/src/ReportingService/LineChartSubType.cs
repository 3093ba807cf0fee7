namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum LineChartSubType {
        
        /// <remarks/>
        Plain = 0,

        /// <remarks/>
        Smooth = 3,
    }
}
