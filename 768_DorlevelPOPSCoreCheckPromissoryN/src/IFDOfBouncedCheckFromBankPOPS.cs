/*
 * Defines the two bank-collection variants of the bounced check and protested promissory note
 * screens. Each lets the shared base build every field, then fetches the number field and the
 * credit account field by key and specialises them. The number field gets its own label, a lookup
 * over pending-collection numbers, a screen-specific code ID and a code validation for it. The
 * credit account gets a replacement label. The two classes differ only in the check versus note
 * label, lookup and code.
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
    /// Tedarikçiden , Banka Tahsilatı Karşılığı Çek alındığında kullanılacak Karşılıksız Çek Ekranı
    /// </summary>
    public class IFDOfBouncedCheckFromBankPOPS : IFDOfBouncedProtestedBasePOPS
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public IFDOfBouncedCheckFromBankPOPS()
            : base(typeof(IFDOfBouncedCheckFromBank))
        { }
        /// <summary>
        /// POP Init
        /// </summary>
        protected override void DoInit()
        {
            // Must run first: the entries read below by key are only added by the base
            // initialisation.
            base.DoInit();

            NECOPOPForDAL pop = this["CPNo"] as NECOPOPForDAL;
            pop.LanguageResource = new LanguageResource(11, 529);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_CHECK_COLLECTION_PENDING_NO, "SC_NO"));
            // CodeID is assigned before the validation is built because the validation takes
            // pop.CodeID as it stands when constructed; swapping the two lines would pass whatever
            // CodeID held before.
            pop.CodeID = Code.Core.CheckPromissoryNotes.BANK_BOUNCED_CHECK_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), ScreenFunctionOptions.BouncedProtested));


            (this["CreditAccCode"] as NECOPOPForDAL).LanguageResource = new LanguageResource(11, 585);

             
        }
    }
    /// <summary>
    /// Tedarikçiden , Banka Tahsilatı Karşılığı Ponot alındığında kullanılacak Protestolu Ponot Ekranı
    /// </summary>
    public class IFDOfProtestedPNoteFromBankPOPS : IFDOfBouncedProtestedBasePOPS
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public IFDOfProtestedPNoteFromBankPOPS()
            : base(typeof(IFDOfProtestedPNoteFromBank))
        { }

        /// <summary>
        /// POP Init
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop = this["CPNo"] as NECOPOPForDAL;
            pop.LanguageResource = new LanguageResource(11, 510);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUS_PNOTE_COLLECTION_PENDING_NO, "SC_NO"));
            pop.CodeID = Code.Core.CheckPromissoryNotes.BANK_PROTESTED_PNOTE_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), ScreenFunctionOptions.BouncedProtested));

            (this["CreditAccCode"] as NECOPOPForDAL).LanguageResource = new LanguageResource(11, 585);
             
        }
    }
}
