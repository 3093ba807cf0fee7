/*
 * Builds the filter property sets for B2B order reports. A generic base first runs TSFilterPOPS's
 * DoInit and then adds two shared entries for order direction and open/closed state. Two concrete
 * sets each close the generic parameter with their own filter-input interface. Each calls
 * base.DoInit first, so the shared entries are registered before its own range bounds, lookups and
 * option flags. Every entry is added under a string key and is either a NECOPOPForDAL carrying a
 * LanguageResource or a customer-code entry taken from Cache.GetCustomerCode.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.LookUp;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    /// <summary>
    /// The constraint accepts only filter-input types implementing IFDOfB2BBaseOrder. The two
    /// classes below close it with IFDOfB2BOrder and IFDOfDeliveryDetailedOrderSummary.
    /// </summary>
    public class B2BBaseOrderPOPS<tsFilerInputData> : TSFilterPOPS<tsFilerInputData>
        where tsFilerInputData : IFDOfB2BBaseOrder
    {
        protected override void DoInit()
        {
            // The inherited TSFilterPOPS entries are registered first, and the two B2B entries are
            // added after them.
            base.DoInit();

            // B2B Module (44, 1390)
            Add("OrderReceivedOrIssuedTo", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1390)
            });

            // Siparisin Acik/Kapali Durumu (44, 1392)
            Add("OrderOpenOrClosed", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1392)
            });
        }
    }

    /// <summary>
    /// Order report set. Its keys differ from the delivery summary's for the same ideas: a single
    /// CustomerCode instead of a lower/upper pair, and OrderNoLB/OrderNoUB instead of
    /// OrderNoLowerBound/OrderNoUpperBound.
    /// </summary>
    public class B2BOrderPOPS : B2BBaseOrderPOPS<IFDOfB2BOrder>
    {
        protected override void DoInit()
        {
            // Runs B2BBaseOrderPOPS.DoInit, which itself runs TSFilterPOPS.DoInit, so
            // OrderReceivedOrIssuedTo and OrderOpenOrClosed are already present before the
            // report-specific entries below.
            base.DoInit();

            // Cari No / Alan
            Add("CustomerCode", Cache.GetCustomerCode(42, 256, false));

            // Tarih
            Add("DateLowerBound", new NECOPOPForDAL() { LanguageResource = new LanguageResource(198) });
            // Both date bounds share resource 198, so the two ends of the range carry one label.
            // The order-number bounds that follow likewise share one resource, a 15-character
            // limit and the same lookup.
            Add("DateUpperBound", new NECOPOPForDAL() { LanguageResource = new LanguageResource(198) });

            // Siparis/Fatura No (Alt/ust)
            // B2B Module (44, 1381)
            Add("OrderNoLB", new NECOPOPForDAL()
            {
                MaxLength = 15,
                LanguageResource = new LanguageResource(44, 1381),
                LookUps = { new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.B2B.B2B_ORDER_NO, "FATIRS_NO") }
            });

            // B2B Module (44, 1381)
            Add("OrderNoUB", new NECOPOPForDAL()
            {
                MaxLength = 15,
                LanguageResource = new LanguageResource(44, 1381),
                LookUps = { new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.B2B.B2B_ORDER_NO, "FATIRS_NO") }
            });

            // Malzeme  (241)
            Add("InventoryCode", new NECOPOPForDAL()
            {
                MaxLength = 35,
                LanguageResource = new LanguageResource(241),
                LookUps = { new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_CODE, "STOK_KODU") }
            });

            // Siparislerin Ayrintili Ozet Raporu (44, 1389)
            Add("ReportAsDetailedOrSummary", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1389),
            });

            // Siparislerin Irsaliye Bilgileri (44, 1391)
            Add("ListShippingInfo", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1391),
            });
        }
    }

    /// <summary>
    /// Delivery-detailed order summary set. On top of the shared base entries, it adds ranges for
    /// order number, order customer, order date, delivery customer and delivery date, plus three
    /// option flags.
    /// </summary>
    public class B2BDeliveryDetailedOrderSummaryPOPS : B2BBaseOrderPOPS<IFDOfDeliveryDetailedOrderSummary>
    {
        protected override void DoInit()
        {
            // The shared order-direction and open/closed entries come from the base before the
            // ranges are added.
            base.DoInit();

            // Siparis/Fatura No (Alt/ust)
            // B2B Module (44, 1381)
            Add("OrderNoLowerBound", new NECOPOPForDAL()
            {
                MaxLength = 15,
                LanguageResource = new LanguageResource(44, 1381),
                LookUps = { new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.B2B.B2B_ORDER_NO, "FATIRS_NO") }
            });

            // Siparis/Fatura No (Alt/ust)
            // B2B Module (44, 1381)
            Add("OrderNoUpperBound", new NECOPOPForDAL()
            {
                MaxLength = 15,
                LanguageResource = new LanguageResource(44, 1381),
                LookUps = { new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.B2B.B2B_ORDER_NO, "FATIRS_NO") }
            });

            // Cari No / Alan
            Add("CustomerCodeLowerBound", Cache.GetCustomerCode(42, 256, false));
            // Each bound gets its own GetCustomerCode call with the same arguments (42, 256,
            // false) used for B2BOrderPOPS's single CustomerCode.
            Add("CustomerCodeUpperBound", Cache.GetCustomerCode(42, 256, false));

            // Tarih
            Add("DateLowerBound", new NECOPOPForDAL() { LanguageResource = new LanguageResource(198) });
            Add("DateUpperBound", new NECOPOPForDAL() { LanguageResource = new LanguageResource(198) });

            // Teslim edilecek Cari Aralik
            Add("DeliveryCustomerCodeLB", Cache.GetCustomerCode(44, 1414, false));
            // The delivery customer range uses arguments (44, 1414) rather than (42, 256). This
            // keeps it distinct from the order customer range above while keeping the same false
            // flag.
            Add("DeliveryCustomerCodeUB", Cache.GetCustomerCode(44, 1414, false));

            // Irsaliye Teslim Tarih Araligi
            Add("DeliveryDateLowerBound", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1207)
            });
            // Both delivery date bounds share resource (44, 1207), separating them from the order
            // date range, which uses resource 198.
            Add("DeliveryDateUpperBound", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1207)
            });

            // Yalniz Acik Siparisler (44, 1415)
            Add("OnlyOpenOrders", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1415),
            });

            // Siparislerin Teslim Edilecegi Cari Bilgileri (44, 1417)
            Add("ListDeliveryCustInfo", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1417),
            });

            // Siparislerin Teslim Tarihleri (44, 1416)
            Add("ListDeliveryDateOfOrder", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(44, 1416),
            });
        }
    }
}
