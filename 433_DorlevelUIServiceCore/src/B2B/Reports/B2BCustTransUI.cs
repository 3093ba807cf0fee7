/*
 * B2B customer statement report UI that pairs B2BCustTransactionPOPS with its filter data
 * interface. It overrides only the business object type and caption, and takes everything else
 * from B2BFilterUI.
 */
namespace Dorlevel.UIService.Core.B2B.Reports
{
    using static Dorlevel.Catalog.Catalogs.IDM.Core.B2B;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.POPS.Core.B2B.Reports;
    using Dorlevel.UIService.Core.B2B.Common;

    /// <summary>
    /// B2B cari ekstre raporu UI.
    /// </summary>
    public class B2BCustTransUI : B2BFilterUI<B2BCustTransactionPOPS, IFDOfB2BCustTransaction>
    {
        public override string BusinessObjectTypeName => CUST_TRANS;

        public override LanguageResource Caption => new LanguageResource(44, 1361);
    }
}
