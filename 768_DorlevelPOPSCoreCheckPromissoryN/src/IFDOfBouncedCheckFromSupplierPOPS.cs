/*
 * Defines the supplier variants of the bounced check and protested promissory note screens. After
 * the shared base builds all fields, each class fetches the number field by key and sets its
 * label. It attaches a lookup over pending giro numbers and assigns its own code ID. It adds a
 * code validation on top of the required check the base already placed there. Both classes then
 * append a custom render entry, created with false, to the base's expense current-account field;
 * unlike the bank variants they leave the credit account label unchanged.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Code = Dorlevel.Catalog.Catalogs.Code;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Tedarikçiden alınan Karşılıksız Çek Ekranının kontrart sınıfı
    /// </summary>
    public class IFDOfBouncedCheckFromSupplierPOPS : IFDOfBouncedProtestedBasePOPS
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public IFDOfBouncedCheckFromSupplierPOPS()
            : base(typeof(IFDOfBouncedCheckFromSupplier))
        {

        }

        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            // Required first, since the keyed entries changed below exist only after the base has
            // added them.
            base.DoInit();

            NECOPOPForDAL pop = this["CPNo"] as NECOPOPForDAL;
            pop.LanguageResource = new LanguageResource(11, 529);
            // The lookup is given only the SC_NO column of the pending giro check number list.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_GIRO_PENDING_NO,"SC_NO"));
            pop.CodeID = Code.Core.CheckPromissoryNotes.SUPPLIER_BOUNCED_CHECK_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), ScreenFunctionOptions.BouncedProtested));

            (this["NotingExpenseBankCode"] as NECOPOPForDAL).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
        }
    }

    /// <summary>
    /// Tedarikçiden alınan Protestolu Ponot Ekranının kontrart sınıfı
    /// </summary>
    public class IFDOfProtestedPNoteFromSupplierPOPS : IFDOfBouncedProtestedBasePOPS
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public IFDOfProtestedPNoteFromSupplierPOPS()
            : base(typeof(IFDOfProtestedPNoteFromSupplier))
        { }

        /// <summary>
        /// POP Init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop = this["CPNo"] as NECOPOPForDAL;
            pop.LanguageResource = new LanguageResource(11, 510);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_PNOTE_GIRO_PENDING_NO, "SC_NO"));
            pop.CodeID = Code.Core.CheckPromissoryNotes.SUPPLIER_PROTESTED_PNOTE_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), ScreenFunctionOptions.BouncedProtested));

            (this["NotingExpenseBankCode"] as NECOPOPForDAL).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

        }
    }
}
