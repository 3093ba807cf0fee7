namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Callback on a DAL: table build and dispose events, and each row step of WhileNotEOF.
    /// </summary>
    public delegate void NECODALEventType(NECODALRoot dal);
}
