using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// WebPOS'taki ilgili POP'a assign'lanir.
    /// ILSIPATRABASEPOPSDAL classınından export edilmemelidir; zira bu classı newleyip POP'un içine atayarak bir sonraki db işleminde,
    /// async kod çalıştırıldığı için, içindeki bulunan veri tamamen karışıyor.
    /// </summary>
    public class OrderPOPS : FatuIrsBasePOPS
    {
        public OrderPOPS() : base(typeof(OrderEDAL)) { }

        protected override void DoInit()
        {
            // DocumentNumber is not added in this class; it comes from base.DoInit. That call must
            // run before the field is indexed below.
            base.DoInit();

            //Örnek lookup kullanımı
            this["DocumentNumber"].LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice.ORDERMAS_DOC_CODE, "FATIRS_NO"));
            ((NECOPOPForDAL)this["DocumentNumber"]).ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The lookup on FATIRS_NO, the required check and this caption all apply to the
            // inherited DocumentNumber field.
            this["DocumentNumber"].LanguageResource = new Dorlevel.Core.LanguageResource(1, 1052); //Doc. No.

            // Order lines and supplemental data are whole nested field sets, each added as a
            // single entry.
            SipatraPOPS pOfItems = new SipatraPOPS();
            this.Add("Items", pOfItems);

            FatuEkPOPS pOfSupplemental = new FatuEkPOPS();
            this.Add("Supplemental", pOfSupplemental);
        }
    }
}
