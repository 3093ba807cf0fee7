namespace Dorlevel.ReportingService {
    /// <remarks/>
    public enum TextAlign {
        
        /// <remarks/>
        Right,
        
        /// <remarks/>
        Left,
        
        /// <remarks/>
        Center,
        
        /// <remarks/>
        General,
    }
}
