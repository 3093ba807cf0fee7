namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum ExplodableChartSubType {
        
        /// <remarks/>
        Plain = 0,
        
        /// <remarks/>
        Exploded = 6,
    }
}
