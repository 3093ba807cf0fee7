/*
 * Builds the filter fields for the B2B customer transaction report on top of TSFilterPOPS. After
 * the inherited filter fields, it adds a required customer code built by Cache, the customer title
 * and a lower and upper date bound.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    /// <summary>
    /// B2BCRICARHAREKETTABLE
    /// </summary>
    public class B2BCustTransactionPOPS : TSFilterPOPS<IFDOfB2BCustTransaction>
    {
        /// <summary>
        /// Both date bounds use language resource 198, so they share one label text and differ only
        /// by key.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Cari Kodu (CRM Olay ile ileşkili Cari Hareket)
            this.Add("CustomerCode", Cache.GetCustomerCode(44, 1209, true));
            // Cari Ünvan
            this.Add("CustomerName", new NECOPOPForDAL { LanguageResource = new LanguageResource(5, 307) });
            // Başlangıç tarihi
            this.Add("DateLowerBound", new NECOPOPForDAL { LanguageResource = new LanguageResource(198) });
            // Bitiş Tarihi
            this.Add("DateUpperBound", new NECOPOPForDAL { LanguageResource = new LanguageResource(198) });
        }
    }
}
