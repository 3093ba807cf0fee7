// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument). None (0) gives no caption.
    /// </summary>
    public static class LangMessageID
    {
        public const int None = 0;
        public const int PurchSaleQuestion = 1;
        public const int Date = 2;
        public const int CodeOrBarcode = 3;
        public const int Phone = 4;
        public const int Country = 5;
        public const int CustomerName = 6;
        public const int GroupCode = 515;
        public const int ReportCode1 = 7;
        public const int ReportCode2 = 8;
        public const int ReportCode3 = 9;
        public const int ReportCode4 = 10;
        public const int ReportCode5 = 11;
        public const int Address = 12;
        public const int District = 13;
        public const int Province = 14;
        public const int TaxDept = 15;
        public const int TaxId = 16;
        public const int Fax = 17;
        public const int ZipCode = 18;
        public const int EMail = 19;
        public const int Www = 20;
        public const int CountryName = 21;
        public const int ClosedOpportunities = 22;
        public const int RemainingOpportunities = 23;
        public const int TotalOpportunities = 236;
        public const int WeightedOpportunities = 24;
        public const int TargetOpportunities = 25;
        public const int CommittedSales = 26;
        public const int SalesEstimate = 27;
        public const int SalesTarget = 28;
        public const int OutputContentType = 29;
        public const int ReportPrintOrientation = 30;
        public const int PrintReportCaption = 31;
        public const int PrintCompanyName = 32;
        public const int PrintReportTimeStamp = 33;
        public const int PrintReportPageNumber = 34;
        public const int DoNotPrintZeroValues = 35;
        public const int DeleteAfterDone = 36;
        public const int ReportCaption = 37;
        public const int FitToOnePageWidthOnly = 38;
        public const int IncludeHyperlinks = 39;
        public const int PrintReportInputFields = 40;
        public const int Code = 41;
        public const int Description = 42;
        public const int Quantity = 43;
        public const int Ratio = 44;
        public const int Amount = 45;
        public const int AmountInDovizUnit = 46;
        public const int AmountInFirmDovizUnit = 47;
        public const int Price = 48;
        public const int FX = 49;
        public const int PriceInDovizUnit = 50;
        public const int Value = 52;
    }
}
