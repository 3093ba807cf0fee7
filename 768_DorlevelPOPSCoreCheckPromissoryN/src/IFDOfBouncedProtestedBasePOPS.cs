/*
 * Builds, for the bounced check and protested note screens, the full set of field descriptions
 * keyed by name, each with its length limit, label resource, lookup, code ID and validations.
 * Concrete screens pass their DAL type through the constructor and call this initialisation first.
 * They then fetch entries such as CPNo, CreditAccCode and NotingExpenseBankCode by key and adjust
 * them, so those key strings are shared with the derived classes. Every validation added here is
 * bound to the BouncedProtested screen option. Four fields are marked dynamic, and three of those
 * carry a package render for the lowest major version.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using System;
using Code = Dorlevel.Catalog.Catalogs.Code;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Karşılıksız Çek ve Protestolu POnot Ekranlarının POP kontrart sınıfı
    /// </summary>
    public abstract class IFDOfBouncedProtestedBasePOPS : NECOPOPS
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="dalType">DAL Type</param>
        public IFDOfBouncedProtestedBasePOPS(Type dalType) : base(dalType)
        {

        }


        /// <summary>
        /// POP init
        /// </summary>
        protected override void DoInit()
        {
            //ÇEK/PONOT/KBNo + ÇEK/PONOT/KBDSıra
            NECOPOPForDAL popKBNoDSıra = new NECOPOPForDAL();

            // CPNo gets only a 15-character limit and a required check here; it has no label,
            // lookup or code ID until a derived screen supplies them.
            popKBNoDSıra.MaxLength = 15;
            popKBNoDSıra.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), ScreenFunctionOptions.BouncedProtested));

            // Derived screens retrieve this entry with this["CPNo"] and cast it to NECOPOPForDAL,
            // so the key and the type added here must stay as they are.
            this.Add("CPNo", popKBNoDSıra);

            //ÇEK/PONOT/KBYakaSeriKodu+ ÇEK/PONOT/KBYakaSeriNo
            NECOPOPForDAL popKBYakaSeriKodu = new NECOPOPForDAL();
            popKBYakaSeriKodu.LanguageResource = new LanguageResource(11, 299);

            // The series code is limited to two characters; its lookup offers the SERI_NO and
            // ACIKLAMA columns of the statement serial code list.
            popKBYakaSeriKodu.MaxLength = 2;

            popKBYakaSeriKodu.LookUps.Add(new POPForLookUp(LookUp.Core.Statement.STATEMENT_SERIAL_CODE, new string[] { 
                "SERI_NO",
                "ACIKLAMA"
            }));

            // Two validations apply to the series code: it must be present and must exist under
            // the statement serial code ID, the same ID set as CodeID just after.
            popKBYakaSeriKodu.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), ScreenFunctionOptions.BouncedProtested));
            popKBYakaSeriKodu.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Statement.STATEMENT_SERIAL_CODE), ScreenFunctionOptions.BouncedProtested));
            popKBYakaSeriKodu.CodeID = Code.Core.Statement.STATEMENT_SERIAL_CODE;

            this.Add("SerialCode", popKBYakaSeriKodu);


            //ÇEK/PONOT/KBYESıra
            NECOPOPForDAL popKBYESıra = new NECOPOPForDAL();
            popKBYESıra.LanguageResource = new LanguageResource(11, 315);

            // StatementNo carries only a label: no length limit, lookup or validation is set on it
            // here.
            this.Add("StatementNo", popKBYESıra);

            //ÇEK/PONOT/Fiş
            NECOPOPForDAL popKBFiş = new NECOPOPForDAL();
            popKBFiş.LanguageResource = new LanguageResource(11, 316);
            popKBFiş.MaxLength = 15;


            this.Add("VoucherNo", popKBFiş);

            //ÇEK/PONOT/İşlemTarihi
            NECOPOPForDAL popKBIşlemTarihi = new NECOPOPForDAL();
            popKBIşlemTarihi.LanguageResource = new LanguageResource(11, 545);


            this.Add("OperationDate", popKBIşlemTarihi);


            //ÇEK/PONOT/KrediCariKodu
            NECOPOPForDAL popKBKrediCariKodu = new NECOPOPForDAL();
            // Credit and debit account fields are configured alike. Each has a 15-character limit
            // and a customer master lookup returning CARI_KOD and CARI_ISIM. Each has the customer
            // code ID plus both required and code validations. Only their label resources differ.
            popKBKrediCariKodu.LanguageResource = new LanguageResource(11, 568);
            popKBKrediCariKodu.MaxLength = 15;
            popKBKrediCariKodu.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, new string[] {
                "CARI_KOD",
                "CARI_ISIM",
            }));
            popKBKrediCariKodu.CodeID = Code.Core.Customer.CODE;
            popKBKrediCariKodu.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), ScreenFunctionOptions.BouncedProtested));
            popKBKrediCariKodu.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Customer.CODE), ScreenFunctionOptions.BouncedProtested));

            // The bank screens fetch this entry by key to replace its label.
            this.Add("CreditAccCode", popKBKrediCariKodu);

            //ÇEK/PONOT/BorçCariKodu 
            NECOPOPForDAL popKBBorçCariKodu = new NECOPOPForDAL();
            popKBBorçCariKodu.LanguageResource = new LanguageResource(11, 569);
            popKBBorçCariKodu.MaxLength = 15;
            popKBBorçCariKodu.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, new string[] {"CARI_KOD","CARI_ISIM"}));
            popKBBorçCariKodu.CodeID = Code.Core.Customer.CODE;
            popKBBorçCariKodu.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), ScreenFunctionOptions.BouncedProtested));
            popKBBorçCariKodu.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Customer.CODE), ScreenFunctionOptions.BouncedProtested));

            this.Add("DebitCurAccCode", popKBBorçCariKodu);

            //ÇEK/PONOT/Tutar
            NECOPOPForDAL popKBTutar = new NECOPOPForDAL();
            popKBTutar.LanguageResource = new LanguageResource(11, 520);
            // Amount, CheckExpenses and OverheadCost are the only fields given the amount numeric
            // type.
            popKBTutar.NDSType = NDSType.Amount;

            this.Add("Amount", popKBTutar);

            //ÇEK/PONOT/ÇekGiderleri
            NECOPOPForDAL popÇekGiderleri = new NECOPOPForDAL();
            popÇekGiderleri.LanguageResource = new LanguageResource(11, 621);
            popÇekGiderleri.NDSType = NDSType.Amount;

            popÇekGiderleri.LanguageResource = new LanguageResource(11, 580);
            this.Add("CheckExpenses", popÇekGiderleri);


            //ÇEK/PONOT/GenelGiderleri
            NECOPOPForDAL popGenelGiderleri = new NECOPOPForDAL();
            popGenelGiderleri.LanguageResource = new LanguageResource(11, 581);
            popGenelGiderleri.NDSType = NDSType.Amount;

            this.Add("OverheadCost", popGenelGiderleri);

            //ÇEK/PONOT/GiderlerHesabı 
            NECOPOPForDAL popGelirHesabı = new NECOPOPForDAL();
            popGelirHesabı.LanguageResource = new LanguageResource(11, 582);
            popGelirHesabı.MaxLength = 35;

            popGelirHesabı.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_MUAVIN_CODE, new string[] {
                "HESAP_KODU",
                "HS_ADI",
            }));
            // The code validation reads CodeID when it is constructed on the next line, so CodeID
            // has to be assigned first.
            popGelirHesabı.CodeID = Code.Core.Account.ACCOUNT_CODE;
            // Unlike the customer account fields, this account gets a code validation but no
            // required one.
            popGelirHesabı.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(popGelirHesabı.CodeID), ScreenFunctionOptions.BouncedProtested));
            // Dynamic, and rendered through a package render for the lowest major version;
            // SalesManCode and SpecialDesign receive the same pair.
            popGelirHesabı.IsDynamicComponent = true;
            popGelirHesabı.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));

            this.Add("OverheadAccCode", popGelirHesabı);

            //ÇEK/PONOT/CariAçıklaması 
            NECOPOPForDAL popCariAçıklaması = new NECOPOPForDAL();
            popCariAçıklaması.LanguageResource = new LanguageResource(11, 583);
            // Both description fields are capped at 50 characters and have no validation.
            popCariAçıklaması.MaxLength = 50;

            this.Add("CurrAccExpl", popCariAçıklaması);


            //ÇEK/PONOT/YevmiyeAçıklaması 
            NECOPOPForDAL popYevmiyeAçıklaması = new NECOPOPForDAL();
            popYevmiyeAçıklaması.LanguageResource = new LanguageResource(11, 584);
            popYevmiyeAçıklaması.MaxLength = 50;

            this.Add("JournalExpl", popYevmiyeAçıklaması);


            //ÇEK/PONOT/EkstreKodu 
            NECOPOPForDAL popEkstreKodu = new NECOPOPForDAL();
            popEkstreKodu.LanguageResource = new LanguageResource(11, 570);
            popEkstreKodu.MaxLength = 15;

            this.Add("CurrAccReportCode", popEkstreKodu);

            //ÇEK/PONOT/PlasiyerKodu
            NECOPOPForDAL popPlasiyerKodu = new NECOPOPForDAL();
            popPlasiyerKodu.LanguageResource = new LanguageResource(11, 537);
            popPlasiyerKodu.IsDynamicComponent = true;
            popPlasiyerKodu.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));


            popPlasiyerKodu.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, new string[] { 
                "PLASIYER_KODU",
                "PLASIYER_ACIKLAMA", 
            }));

            // The salesman code is capped at 8 characters, the tightest limit after the
            // two-character series code.
            popPlasiyerKodu.MaxLength = 8;

            this.Add("SalesManCode", popPlasiyerKodu);


            //ÇEK/PONOT/ÖzelDizayn
            NECOPOPForDAL popÖzelDizayn = new NECOPOPForDAL();
            popÖzelDizayn.LanguageResource = new LanguageResource(11, 1083);
            popÖzelDizayn.IsDynamicComponent = true;
            popÖzelDizayn.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));

            this.Add("SpecialDesign", popÖzelDizayn);

            //ÇEK/PONOT/Yazdır
            NECOPOPForDAL popYazdır = new NECOPOPForDAL();
            // Print and ExpenseSeparate carry only labels.
            popYazdır.LanguageResource = new LanguageResource(11, 571);

            this.Add("Print", popYazdır);

            //ÇEK/PONOT/BaşkaMasrafı
            NECOPOPForDAL popBaşkaMasrafı = new NECOPOPForDAL();
            popBaşkaMasrafı.LanguageResource = new LanguageResource(11, 1542);

            this.Add("ExpenseSeparate", popBaşkaMasrafı);

            //ÇEK/PONOT/MasrafCariHesabı 
            NECOPOPForDAL popMasrafCariHesabı = new NECOPOPForDAL();
            // This field is dynamic but, unlike the other dynamic fields, gets no package render
            // here; the supplier screens add a custom render to it by key.
            popMasrafCariHesabı.IsDynamicComponent = true;
            popMasrafCariHesabı.LanguageResource = new LanguageResource(11, 586);
            popMasrafCariHesabı.MaxLength = 35;

            popMasrafCariHesabı.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, new string[] { 
                "CARI_KOD",
                "CARI_ISIM"
            }));

            popMasrafCariHesabı.CodeID = Code.Core.Customer.CODE;
            // Required plus customer code validation, as for the credit and debit accounts, though
            // its limit is 35 characters instead of 15.
            popMasrafCariHesabı.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), ScreenFunctionOptions.BouncedProtested));
            popMasrafCariHesabı.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.Customer.CODE), ScreenFunctionOptions.BouncedProtested));
            // The supplier screens look this entry up by this key, so renaming it here breaks
            // them.
            this.Add("NotingExpenseBankCode", popMasrafCariHesabı);
        }
    }
}
