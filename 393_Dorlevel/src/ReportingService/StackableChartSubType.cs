namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum StackableChartSubType {
        
        /// <remarks/>
        Plain = 0,
        
        /// <remarks/>
        Stacked,
        
        /// <remarks/>
        Stacked100,
    }
}
