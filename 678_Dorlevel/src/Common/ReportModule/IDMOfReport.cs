using Dorlevel.Core;
using Dorlevel.IDM;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.ReportModule;

namespace Dorlevel.Common.ReportModule
{
    /// <summary>
    /// Definition for designed (customised) reports. Its class name is the customised-report
    /// constant.
    /// </summary>
    public class IDMOfReport : ReportDM<ReportID>
    {        
        /// <summary>
        /// Raporun özel başlığı
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(1371);
        }

        /// <summary>
        /// tasarlanmış rapor için bu sinifin kalıtması lazım. 
        /// </summary>
        public override string ReportClassName
        {
            get{ return Catalog.Catalogs.Report.Core.ReportModule.CUSTOMIZED_REPORT;}
        }

        /// <summary>
        ///  tasarlanmış  raporlarda başlık olmaz
        /// </summary>
        /// <param name="inputData"></param>
        protected override void DoSetDefaultValues(ReportID inputData)
        {
            // Designed reports carry no caption, so printing it is switched off by default.
            inputData.Printer.PrintCaption = false;
        }

    }        
}
