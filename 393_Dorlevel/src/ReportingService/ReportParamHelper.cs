namespace Dorlevel.ReportingService
{
    #region ReportParamHelper
    /// <summary>
    /// These are const, so their values are compiled into callers, and changing one needs the
    /// callers rebuilt.
    /// </summary>
    public static class ReportParamHelper
    {
        /// <summary>
        /// Firma Adı Parametresi
        /// </summary>
        public const string COMPANY_NAME = "companyname";

        /// <summary>
        /// Rapor Başlığı Parametresi
        /// </summary>
        public const string REPORT_CAPTION = "reportcaption";

        /// <summary>
        /// Application Service test için kullanılıyor.
        /// </summary>
        public const string REPORT_APPLICATION_SERVICE_DEFAULT = "__TEST__";
    }
}
#endregion
