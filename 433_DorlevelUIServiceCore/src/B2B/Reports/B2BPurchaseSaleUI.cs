/*
 * B2B purchase and sale report UI that pairs B2BPurchaseSalePOPS with its filter data interface.
 * It overrides only the business object type and caption, and takes everything else from
 * B2BFilterUI.
 */
namespace Dorlevel.UIService.Core.B2B.Reports
{
    using static Dorlevel.Catalog.Catalogs.IDM.Core.B2B;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.POPS.Core.B2B.Reports;
    using Dorlevel.UIService.Core.B2B.Common;

    /// <summary>
    /// B2B satış alım raporu UI.
    /// </summary>
    public class B2BPurchaseSaleUI : B2BFilterUI<B2BPurchaseSalePOPS, IFDOfB2BPurchaseSale>
    {
        public override string BusinessObjectTypeName => PURCH_SALE;

        public override LanguageResource Caption => new LanguageResource(44, 1351);
    }
}
