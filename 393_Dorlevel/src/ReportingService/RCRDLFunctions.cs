namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum RCRDLFunctions {
        
        /// <remarks/>
        Sum,
        
        /// <remarks/>
        Count,
        
        /// <remarks/>
        Max,
        
        /// <remarks/>
        Min,
        
        /// <remarks/>
        Avg,
        
        /// <remarks/>
        First,
        
        /// <remarks/>
        Last,
        
        /// <remarks/>
        CountDistinct,
    }
}
