/*
 * Abstract base that builds the shared field definitions for a payment entry form. The fields
 * cover a document number, serial code, statement and voucher numbers, operation date, local and
 * foreign amounts, bank codes, salesman, explanation, design and print. Subclasses supply the DAL
 * type and call base.DoInit before adjusting entries, as IFDOfCompanyCheckPaymentPOPS does for
 * CPNo. Some entries are marked IsDynamicComponent and rendered through POPPackageRender at
 * pmvtLowest. Required and code-ID checks are attached through POPValidationData entries tagged
 * with a group name.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public abstract class IFDOfCompanyCPPaymentBasePOPS : NECOPOPS
    {
        public IFDOfCompanyCPPaymentBasePOPS(System.Type dalType) : base(dalType)
        {
        }

        protected override void DoInit()
        {
            // The one variable is reused throughout. Each block creates a fresh NECOPOPForDAL,
            // configures it and adds it under its key, so a later block never alters an earlier
            // entry.
            NECOPOPForDAL tmpPOP;

            #region Belge No
            // CPNo gets no language resource, lookup or CodeID here; subclasses set those after
            // base.DoInit. Only the length cap and the required check in the CompanyCPPayment
            // group are fixed here.
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.MaxLength = 15;
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CompanyCPPayment"));
            this.Add("CPNo", tmpPOP);
            #endregion

            #region Seri
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 299);
            tmpPOP.MaxLength = 2;
            // The lookup reads SERI_NO as the value and ACIKLAMA as the shown text from the
            // statement serial code catalog. MaxLength 2 limits the typed code.
            tmpPOP.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Statement.STATEMENT_SERIAL_CODE, "SERI_NO", "ACIKLAMA"));
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CompanyCPPayment"));
            tmpPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Catalog.Catalogs.Code.Core.Statement.STATEMENT_SERIAL_CODE), "BouncedProtested"));
            // CodeID is set to the same catalog code that the validation above checks against.
            tmpPOP.CodeID = Catalog.Catalogs.Code.Core.Statement.STATEMENT_SERIAL_CODE;
            this.Add("SerialCode", tmpPOP);
            #endregion

            #region Ekstre No
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 315);
            // StatementNo has no length cap, lookup or validation, only a label.
            this.Add("StatementNo", tmpPOP);
            #endregion

            #region Şablon
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 316);
            tmpPOP.MaxLength = 15;
            this.Add("VoucherNo", tmpPOP);
            #endregion

            #region BelgeTarihi
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 545);
            this.Add("OperationDate", tmpPOP);
            #endregion

            #region Tutar
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 520);
            // Amount and ExchangeDiff use NDSType.Amount, while FXAmount below uses
            // NDSType.CurAmount.
            tmpPOP.NDSType = NDSType.Amount;
            this.Add("Amount", tmpPOP);
            #endregion

            #region Kur Farkı Tutarı
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 523);
            tmpPOP.NDSType = NDSType.Amount;
            // IsDynamicComponent together with a POPPackageRender at pmvtLowest is set on six
            // entries: ExchangeDiff, FXType, FXAmount, CurrAccLedgAcc, SalesManCode and
            // SpecialDesign.
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("ExchangeDiff", tmpPOP);
            #endregion

            #region Döviz
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(12, 1158);
            // CodeID has to be assigned before the validation is built, because
            // POPCodeIDValidation reads tmpPOP.CodeID. Swapping the two lines would pass the fresh
            // object's default CodeID instead.
            tmpPOP.CodeID = Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION;
            tmpPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(tmpPOP.CodeID), "CompanyCPPayment"));
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("FXType", tmpPOP);
            #endregion

            #region Döviz Tutarı
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            tmpPOP.NDSType = NDSType.CurAmount;
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 577);
            this.Add("FXAmount", tmpPOP);
            #endregion

            #region Banka
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1675);
            // CurrAccLedgAcc gets only a label and the dynamic render setup, with no lookup or
            // validation.
            this.Add("CurrAccLedgAcc", tmpPOP);
            #endregion

            #region Bankanın Bizdeki Kodu
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 536);
            // BankCode looks up CARI_KOD, shown with CARI_ISIM, in the customer master catalog. It
            // is both required and checked against the customer code list, and both checks are in
            // the CompanyCPPayment group.
            tmpPOP.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            tmpPOP.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE;
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CompanyCPPayment"));
            tmpPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Catalog.Catalogs.Code.Core.Customer.CODE), "CompanyCPPayment"));
            this.Add("BankCode", tmpPOP);
            #endregion

            #region Bankanın Firmadaki Kodu
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 570);
            tmpPOP.MaxLength = 15;
            // CurrAccReportCode is free text of up to 15 characters and, unlike BankCode, has no
            // lookup.
            this.Add("CurrAccReportCode", tmpPOP);
            #endregion

            #region Satıcı Kodu
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 537);
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            // The salesman lookup returns PLASIYER_KODU and shows PLASIYER_ACIKLAMA. MaxLength 8
            // caps the typed code.
            tmpPOP.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            tmpPOP.MaxLength = 8;
            this.Add("SalesManCode", tmpPOP);
            #endregion

            #region Açıklama
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 548);
            // Explanation is capped at 50 characters.
            tmpPOP.MaxLength = 50;
            this.Add("Explanation", tmpPOP);
            #endregion

            #region Özel Tasarım
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1083);
            this.Add("SpecialDesign", tmpPOP);
            #endregion

            #region Print
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 571);
            // Print gets only a language resource; no type, limit or validation is set.
            this.Add("Print", tmpPOP);
            #endregion
        }
    }
}
