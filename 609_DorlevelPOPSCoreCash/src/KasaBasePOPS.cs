/*
 * Builds the table of field descriptors for cash records that carry amount, currency, tax,
 * customer, salesman, project and reference fields. KasaBasePOPS.DoInit registers one
 * NECOPOPForDAL per field under a string key, setting its label resource, sort position, length
 * limit, numeric display type, validators, lookups and render rules. Each constructor hands its
 * DAL type straight down to NECOPOPS, so the concrete classes differ only in which DAL they bind
 * by default. KasaEkrBasePOPS runs the base DoInit first and then adds text and description
 * entries that sort after every base entry.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.POPS.Core.Cash
{
    /// <summary>
    /// Holds the full descriptor set for the record; subclasses pick the DAL type and may extend
    /// DoInit, calling this version to keep every field defined here.
    /// </summary>
    public class KasaBasePOPS: NECOPOPS
    {
        #region KasaBasePOPS()
        /// <summary>
        /// Dal tipiyle kullanmak icin kullanilir
        /// </summary>
        public KasaBasePOPS(Type DALType) : base(DALType)
        {
        }
        #endregion

        /// <summary>
        /// Registers the descriptors in one pass. A single local is reused, but each key gets a
        /// newly constructed NECOPOPForDAL before its properties are set. The key passed to Add is
        /// the name later reads use, as the this["UpdateDateTime"] access further down shows.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL pop = null;
            pop = new NECOPOPForDAL();
            // Nearly every label here uses resource group 6 with a per-field number, and
            // OrderIndex sets the field's position relative to the others, starting at 1.
            pop.LanguageResource = new LanguageResource(6, 318);//Baðlý Kasa Kodu
            pop.OrderIndex = 1;
            pop.MaxLength = 8;
            Add("CashMasterCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 328);//Tarih
            pop.OrderIndex = 2;
            Add("Date", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 337);//Belge No
            pop.OrderIndex = 3;
            pop.MaxLength = 15;
            Add("VoucherNo", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 338);//Ö/Ç
            pop.OrderIndex = 4;
            Add("IO", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 329);//Ýslem Türü
            pop.OrderIndex = 5;
            Add("Type", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 336);//Açýklama
            pop.OrderIndex = 6;
            pop.MaxLength = 50;
            Add("Description", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 335);//Tutar
            pop.OrderIndex = 7;
            pop.NDSType = NDSType.Amount;
            // Amount gets two validators in this order: a required check, then a custom check
            // whose message says the amount cannot be 0. The second argument names the method that
            // performs the check as a string, so the compiler will not catch a rename of that
            // method.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.ValidationList.Add(new POPValidationData(new POPCustomValidation("Tutar 0 geçilemez.", "DoValidateAmount")));
            Add("Amount", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1160);//Cari-Manuel Hesap Kodu
            pop.OrderIndex = 8;
            Add("CustomerLedgerCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1079);//Cari Kodu
            pop.OrderIndex = 9;
            pop.MaxLength = 35;
            Add("Code", pop);

            pop = new NECOPOPForDAL(); 
            pop.LanguageResource = new LanguageResource(6, 397);//Dövizki Deðer
            pop.OrderIndex = 10;
            // The foreign-currency value uses the CurAmount display type, unlike the local Amount,
            // and repeats the required and non-zero pattern with its own message and method name.
            pop.NDSType = NDSType.CurAmount;
            // Every entry in this file marked as a dynamic component also gets a package render
            // rule tied to PackageMajorVersionType.pmvtLowest, as in the next line.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.ValidationList.Add(new POPValidationData(new POPCustomValidation("Döviz tutarı 0 geçilemez.", "DoValidateFXAmount")));
            Add("FXValue", pop);

            pop = new NECOPOPForDAL();
            // Several entries, this one included, pass 0 as the label number rather than a
            // specific resource number.
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 11;
            pop.NDSType = NDSType.FX;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExchangeRate", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 343);
            pop.OrderIndex = 12;
            pop.MaxLength = 8;
            // CodeID has to be assigned before the next line, because POPCodeIDValidation is
            // constructed with the current value of pop.CodeID; swapping the two lines would hand
            // the validator the unset value.
            pop.CodeID = Code.Core.Customer.SALESMAN_CODE;//We need it because we can filter it from LOV.
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The lookup is given the source list plus two column names, a code column and a
            // description column, for the salesman list. ProjectCode and ReferenceCode below
            // follow the same CodeID, code check, required check and lookup sequence.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("SalesmanCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 344);
            pop.OrderIndex = 13;
            Add("PaymentType", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 14;
            Add("UpdateCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 15;
            pop.MaxLength = 8;
            Add("Time", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 16;
            Add("UserID", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 348);//Sýra
            pop.OrderIndex = 17;
            Add("Sequence", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1099);
            // Ordering skips from 17 to 19 here; no entry in this method uses index 18.
            pop.OrderIndex = 19;
            pop.MaxLength = 50;
            Add("CreditCardNo", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1167);
            pop.OrderIndex = 20;
            pop.NDSType = NDSType.FX;
            // TaxRate uses the same FX display type as ExchangeRate rather than the Amount or
            // CurAmount types.
            Add("TaxRate", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 21;
            Add("TaxIncluded", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 22;
            pop.MaxLength = 8;
            Add("Reserved1", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 23;
            pop.MaxLength = 8;
            Add("Reserved2", pop);
            
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 24;
            // Reserved3 is the only entry here that sets NDSType to None explicitly; the other
            // entries without an NDSType leave the property unset.
            pop.NDSType = NDSType.None;
            Add("Reserved3", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 410);//Dövizki Vergi Toplamý
            pop.OrderIndex = 25;
            pop.NDSType = NDSType.CurAmount;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("FxVatAmount", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 365);//Vergi Toplamý
            pop.OrderIndex = 26;
            pop.NDSType = NDSType.Amount;
            Add("VatAmount", pop);

            pop = new NECOPOPForDAL();
            // This label comes from resource group 12, the only entry in the file outside group 6
            // apart from the single-argument resource in the subclass.
            pop.LanguageResource = new LanguageResource(12, 2100);//Ýþ Sigortasý
            pop.OrderIndex = 27;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("CheckBForm", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1166);
            pop.OrderIndex = 28;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ConfirmUpdate", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 29;
            Add("Reserved8", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 30;
            Add("Reserved9", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 31;
            Add("Reserved10", pop);

            pop = new NECOPOPForDAL();
            // ProjectCode allows up to 15 characters, while the salesman code above is limited to
            // 8.
            pop.LanguageResource = new LanguageResource(6,218); //Proje Kodu
            pop.OrderIndex = 32;
            pop.MaxLength = 15;
            pop.CodeID = Code.Core.Account.PROJECT_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ProjectCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 33;
            Add("ConfirmationType", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 34;
            Add("ConfirmationNumber", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 35;
            Add("Source", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 36;
            pop.MaxLength = 50;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("EntegRefKey", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 37;
            Add("KRTSOZMASINCKEYNO", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 38;
            Add("Installment", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            pop.OrderIndex = 39;
            Add("Valid", pop);

            // Unlike the salesman, project and reference codes, this customer code gets a
            // code-list check but no required validation. The lookup is added before CodeID is set
            // here, which is harmless because only the validator reads CodeID.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1152);//BF Cari Kodu
            pop.OrderIndex = 40;
            pop.MaxLength = 15;
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            pop.CodeID = Code.Core.Customer.CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));//Customer alanýna o anki lookup ekleniyor.

            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("BFormCustomerCode", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 372);//Referans Kodu
            pop.OrderIndex = 41;
            pop.MaxLength = 15;
            pop.CodeID = Code.Core.Account.MUHA_REF;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_MUHAREF, "GRUP_KOD", "GRUP_ISIM"));
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ReferenceCode", pop);

            // UpdateDateTime is not added in this method; it is fetched by key and only its label
            // and date format are changed, so it has to be registered before this line runs.
            NECOPOP updateDateTimePop = this["UpdateDateTime"];
            updateDateTimePop.LanguageResource = new LanguageResource(6, 349);//S.Son D/S
            // Switches the update stamp to a time-only display format.
            updateDateTimePop.DateFormat = DateTimeFormat.Time;
           
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 364);//Vergiye Esas Tutar
            // Ordering resumes at 42, directly after ReferenceCode at 41; the UpdateDateTime
            // adjustment between them does not assign an OrderIndex.
            pop.OrderIndex = 42;
            pop.NDSType = NDSType.Amount;
            Add("TaxableAmount", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 409);//Dövizli Vergiye Esas Tutar
            pop.OrderIndex = 43;
            pop.NDSType = NDSType.CurAmount;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // TaxableFxAmount is the last base entry, at index 43. The subclass starts its own
            // entries at 60, so they sort after all of these.
            Add("TaxableFxAmount", pop);
        }
    }//KasaBasePOPS

    /// <summary>
    /// Abstract layer whose parameterless constructor binds TblKasaDAL; the second constructor lets
    /// a subclass pass a different DAL type through unchanged.
    /// </summary>
    public abstract class TblKasaPOPS : KasaBasePOPS
    {
        #region TblKasaPOPS()
        /// <summary>
        /// Dal tipiyle kullanmak icin kullanilir
        /// </summary>
        public TblKasaPOPS()
            : base(typeof(Dorlevel.DAL.Core.Cash.TblKasaDAL))
        {
        }
        #endregion

        #region TblKasaPOPS()
        /// <summary>
        /// Dal tipiyle kullanmak icin kullanilir
        /// </summary>
        public TblKasaPOPS(Type DALType) : base(DALType)
        {
        }
        #endregion
    }

    /// <summary>
    /// Concrete descriptor set whose parameterless constructor binds KasaDAL instead of TblKasaDAL.
    /// It adds no fields, so it exposes exactly the entries from KasaBasePOPS.DoInit.
    /// </summary>
    public class KasaPOPS : TblKasaPOPS
    {
        #region KasaPOPS()
        /// <summary>
        /// Dal tipiyle kullanmak icin kullanilir
        /// </summary>
        public KasaPOPS()
            : base(typeof(Dorlevel.DAL.Core.Cash.KasaDAL))
        {
        }
        #endregion

        #region KasaPOPS()
        /// <summary>
        /// Dal tipiyle kullanmak icin kullanilir
        /// </summary>
        public KasaPOPS(Type DALType)
            : base(DALType)
        {
        }
        #endregion
    }//KasaPOPS

    /// <summary>
    /// Abstract extension with no parameterless constructor, so every subclass must name its DAL
    /// type explicitly.
    /// </summary>
    public abstract class KasaEkrBasePOPS : KasaPOPS
    {
        #region Constructors
        #region KasaEkrBasePOPS(DType)
        /// <summary>
        /// Dal tipiyle kullanmak icin kullanilir
        /// </summary>
        public KasaEkrBasePOPS(Type DALType)
            : base(DALType)
        {
        }
        #endregion
        #endregion

        #region DoInit
        /// <summary>
        /// POP Nesnelerinin set edilmesi ve property degerlerinin degistirilmesi
        /// </summary>
        protected override void DoInit()
        {
            // The base entries must be registered first. Skipping this call would leave only the
            // eight entries added below and would skip the UpdateDateTime adjustment made in the
            // base.
            base.DoInit();

            NECOPOPForDAL pop = null;
            // IOAsString, CariMuhAsString and CashReceiptTypeAsString reuse the label numbers of
            // IO, CustomerLedgerCode and Type (338, 1160 and 329), so each text entry shows the
            // same label as the base field it sits beside.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 338);
            pop.OrderIndex = 60;
            Add("IOAsString", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 1160);
            pop.OrderIndex = 61;
            Add("CariMuhAsString", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 329);//Ýslem Türü
            pop.OrderIndex = 62;
            Add("CashReceiptTypeAsString", pop);

            pop = new NECOPOPForDAL();
            // The description entries for project, salesman and reference are dynamic with the
            // same render rule as their code fields in the base class. The two customer name
            // entries after them are not.
            pop.LanguageResource = new LanguageResource(6, 219);
            pop.OrderIndex = 63;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ProjectDescription", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 182);
            pop.OrderIndex = 64;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("SalesManDescription", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 174);
            pop.OrderIndex = 65;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ReferenceDescription", pop);

            pop = new NECOPOPForDAL();
            // This is the only label built with the single-argument LanguageResource constructor;
            // every other entry passes a group and a number.
            pop.LanguageResource = new LanguageResource(613);//CariAdý
            pop.OrderIndex = 66;
            Add("CodeDescription", pop);

            pop = new NECOPOPForDAL();
            // BFormCustomerName, at index 67, is the last entry registered.
            pop.LanguageResource = new LanguageResource(6, 180);//BF cari adý
            pop.OrderIndex = 67;
            Add("BFormCustomerName", pop);
        }
        #endregion
    }
}
