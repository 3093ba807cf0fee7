/*
 * String font weights for RCReportCellStyle.FontWeight, which defaults to Normal and is Bold in
 * both header styles; there are keyword names plus numeric weights from 100 to 900.
 */
namespace Dorlevel.Reporting.Style
{
    public class ReportFontWeight
    {
        public const string Lighter = "Lighter";
        public const string Normal = "Normal";
        public const string Bold = "Bold";
        public const string Bolder = "Bolder";
        public const string w100 = "100";
        public const string w200 = "200";
        public const string w300 = "300";
        public const string w400 = "400";
        public const string w500 = "500";
        public const string w600 = "600";
        public const string w700 = "700";
        public const string w800 = "800";
        public const string w900 = "900";
    }
}
