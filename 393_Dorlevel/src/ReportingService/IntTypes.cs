namespace Dorlevel.ReportingService
{
    /// <remarks/>
    public enum IntTypes {
        
        /// <remarks/>
        Byte,
        
        /// <remarks/>
        Short,
        
        /// <remarks/>
        UShort,
        
        /// <remarks/>
        Int32,
        
        /// <remarks/>
        UInt32,
        
        /// <remarks/>
        Long,
        
        /// <remarks/>
        ULong,
    }
}
