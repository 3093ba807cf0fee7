using System;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Report.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.IDM.Core.Common;
using RCDALIFDOf = Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BCustMaster;
using RCCatalogB2B = Dorlevel.Catalog.Catalogs.Report.Core.B2B;

namespace Dorlevel.IDM.Core.B2B
{
    public class IDMOfB2BCustMaster : RDMOfTSCommon<RCDALIFDOf>
    {
        /// <summary>
        /// Ilgili rapor icin bulunan comboboxlarin liste ici gosterdigi Display text
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption text is looked up from the language resource by this pair of ids.
            return new LanguageResource(44, 1274);
        }

        /// <summary>
        /// Override yapilip input alanlarinin default degerinin verilmesi saglanir
        /// </summary>
        protected override void DoSetDefaultValues(RCDALIFDOf inputData)
        {
        }

        /// <summary>
        /// Report uygulamasina ait conditionRule string olarak gonderilir
        /// </summary>
        public override String ReportClassName
        {
            // Returns the catalog constant for this report instead of a literal string.
            get { return RCCatalogB2B.CUST_MASTER; }
        }
    }
}
