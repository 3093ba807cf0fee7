namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum StockChartSubType {
        
        /// <remarks/>
        HighLowClose = 9,
        
        /// <remarks/>
        OpenHighLowClose = 10,
        
        /// <remarks/>
        CandleStick = 11,
    }
}
