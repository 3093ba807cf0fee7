namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum SubReportLocation {
        
        /// <remarks/>
        InsideOfTable,
        
        /// <remarks/>
        BeginOfTable,
        
        /// <remarks/>
        EndOfTable,
    }
}
