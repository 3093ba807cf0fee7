/*
 * Builds the field metadata for check and promissory note records. TblCekSenPOPS.DoInit creates
 * one NECOPOPForDAL per column name and fills in its caption resource, display order, length
 * limit, date or amount format, lookups, code checks and package render rules. It then registers
 * each one under that name through the inherited Add. CekSenPOPS, the UI-facing subclass, only
 * reruns that definition through base.DoInit. Both classes are abstract and pass the DAL type
 * straight to the NECOPOPS constructor, so a concrete subclass has to supply it.
 */
#region Using Directives
using System;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

#endregion

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Represents the POP definition of the check and promissory note entity
    /// </summary>
    public abstract class TblCekSenPOPS : NECOPOPS
    {
        #region Constructor

        /// <summary>
        /// Constructs a new object with the given DAL type
        /// </summary>
        /// <param name="DALType">DAL type</param>
        public TblCekSenPOPS(Type DALType)
            : base(DALType)
        {
        }

        #endregion

        /// <summary>
        /// Overrides the NECOPOPS hook. Each block creates, configures and Adds one entry, and each
        /// key is passed to Add once here. The sequence of Add calls does not follow OrderIndex, so
        /// the two must not be confused when inserting a field.
        /// </summary>
        protected override void DoInit()
        {
            // One variable is reused for every field, but each block assigns a freshly constructed
            // NECOPOPForDAL before configuring it, so no property set for one field carries into
            // the next.
            NECOPOPForDAL newPOP = null;

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 1065);
            newPOP.OrderIndex = 1;
            newPOP.MaxLength = 15;
            // Every validation in this method is registered with the same "CheckPNoteRegistration"
            // string, so renaming it means changing every occurrence, not just this one.
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            // Order 1 puts the note number first. The main fields step through odd numbers from 1
            // to 45, leaving the even slots 2, 4 and 6 for ReceivedSlipNo, IssuedSlipNo and
            // IssuedDate, which are defined further down.
            Add("CheckPromissoryNoteNumber", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 204);
            newPOP.OrderIndex = 3;
            // The four entry dates use DateTimeFormat.Date. LastReturnDate and SalesManDate
            // leave DateFormat unset.
            newPOP.DateFormat = DateTimeFormat.Date;
            newPOP.IsDynamicComponent = true;
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("ReceivedDate", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 538);
            newPOP.OrderIndex = 5;
            newPOP.DateFormat = DateTimeFormat.Date;
            newPOP.IsDynamicComponent = true;
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("DueDate", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 206);
            newPOP.OrderIndex = 7;
            newPOP.DateFormat = DateTimeFormat.Date;
            newPOP.IsDynamicComponent = true;
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("PaymentDate", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 544);           
            newPOP.OrderIndex = 9;
            // Amount and ExchangeDifference share NDSType.Amount. FXAmount and
            // CompanyFXAmount each use their own foreign-amount type, so changing one type does
            // not move the others.
            newPOP.NDSType = NDSType.Amount;
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            // Amount gets the required check plus a second check named for a greater-than-zero
            // test. It is the only value-range rule in the method, and both are tied to the same
            // registration string.
            newPOP.ValidationList.Add(new POPValidationData(new POPDoubleGreaterThanZeroValidation(), "CheckPNoteRegistration"));
            Add("Amount", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 1337);
            newPOP.OrderIndex = 11;
            newPOP.IsDynamicComponent = true;
            // MaxLength 1 limits ActualEndorser to a single character, as with ReportCode below.
            newPOP.MaxLength = 1;
            Add("ActualEndorser", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 209);
            newPOP.OrderIndex = 13;
            newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            // This lookup on the customer master passes one column name, while ReceivedFrom and
            // IssuedToCode pass two for the same lookup. ActualDeb also sets no CodeID and
            // attaches no code validation.
            newPOP.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_ISIM"));
            Add("ActualDeb", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 203);
            newPOP.OrderIndex = 19;
            newPOP.IsDynamicComponent = true;
            newPOP.MaxLength = 1;
            Add("ReportCode", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 558);
            newPOP.OrderIndex = 21;
            newPOP.MaxLength = 15;
            newPOP.IsDynamicComponent = true;
            Add("CustomerReportCode", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 213);
            newPOP.OrderIndex = 23;
            newPOP.MaxLength = 15;
            newPOP.IsDynamicComponent = true;
            Add("BankAccountNo", newPOP);

            newPOP = new NECOPOPForDAL();
            // Uses the single-argument LanguageResource form, as CityOfCheck and ProvinceOfCheck
            // do. All other fields pass two arguments.
            newPOP.LanguageResource = new LanguageResource(4390);
            newPOP.OrderIndex = 25;
            newPOP.MaxLength = 30;
            newPOP.IsDynamicComponent = true;
            // IBANNo is checked against its own code entry, with a literal message string rather
            // than a language resource. No required validation is attached, so a blank IBAN is not
            // caught by a required rule.
            newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Code.Core.CheckPromissoryNotes.IBAN_VALIDATION, "IBAN numarası geçersiz."), "CheckPNoteRegistration"));
            Add("IBANNo", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 540);
            newPOP.OrderIndex = 27;
            newPOP.MaxLength = 25;
            newPOP.IsDynamicComponent = true;
            Add("ArrangedAt", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 5390);
            newPOP.OrderIndex = 29;
            newPOP.MaxLength = 50;
            newPOP.IsDynamicComponent = true;
            Add("BranchOfCheck", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(1365);
            newPOP.OrderIndex = 31;
            newPOP.MaxLength = 50;
            newPOP.IsDynamicComponent = true;
            Add("CityOfCheck", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(1366);
            newPOP.OrderIndex = 33;
            newPOP.MaxLength = 50;
            newPOP.IsDynamicComponent = true;
            Add("ProvinceOfCheck", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 214);
            newPOP.OrderIndex = 35;
            newPOP.MaxLength = 25;
            newPOP.IsDynamicComponent = true;
            Add("SerialNo", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 223);
            newPOP.OrderIndex = 37;
            newPOP.MaxLength = 8;
            newPOP.IsDynamicComponent = true;
            newPOP.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            // Render rule tied to PackageMajorVersionType.pmvtLowest. The same rule is attached to
            // ProjectCode, ExchangeDifference, FXType and FXAmount.
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // CodeID must be assigned before the next line, because the POPCodeIDValidation is
            // built from newPOP.CodeID as it stands at that moment. Swapping the two lines would
            // hand the validation whatever CodeID a fresh object starts with.
            newPOP.CodeID = Code.Core.Customer.SALESMAN_CODE;
            newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(newPOP.CodeID), "CheckPNoteRegistration"));
            Add("SalesManCode", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 893);
            newPOP.OrderIndex = 39;
            newPOP.MaxLength = 15;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            newPOP.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_MUAVIN_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            // Same ordering rule as SalesManCode: the project CodeID is set first so the code
            // validation on the next line is built from it.
            newPOP.CodeID = Code.Core.Account.PROJECT_CODE;
            newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(newPOP.CodeID), "CheckPNoteRegistration"));
            // ProjectCode is the only package-rendered field that is also required. Its required
            // check is added after the code check.
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("ProjectCode", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 1334);
            newPOP.OrderIndex = 41;
            newPOP.MaxLength = 50;
            newPOP.IsDynamicComponent = true;
            Add("Description1", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 1335);
            newPOP.OrderIndex = 43;
            newPOP.MaxLength = 50;
            newPOP.IsDynamicComponent = true;
            Add("Description2", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 1336);
            newPOP.OrderIndex = 45;
            newPOP.MaxLength = 50;
            newPOP.IsDynamicComponent = true;
            Add("Description3", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 207);
            newPOP.IsDynamicComponent = true;
            // IssuedDate is added after the description fields, but OrderIndex 6 places it between
            // DueDate (5) and PaymentDate (7).
            newPOP.OrderIndex = 6;
            newPOP.DateFormat = DateTimeFormat.Date;
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("IssuedDate", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 208);
            newPOP.MaxLength = 15;
            newPOP.OrderIndex = 15;
            newPOP.IsDynamicComponent = true;
            newPOP.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            // ReceivedFrom pairs its two-column customer lookup with the customer CodeID. The code
            // validation on the next line is therefore built from Customer.CODE.
            newPOP.CodeID = Code.Core.Customer.CODE;
            newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(newPOP.CodeID), "CheckPNoteRegistration"));
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("ReceivedFrom", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 211);
            // IssuedToCode repeats ReceivedFrom's lookup, CodeID and both validations, but allows
            // 35 characters instead of 15. A change to one of the two customer fields usually
            // needs a matching look at the other.
            newPOP.MaxLength = 35;          
            newPOP.OrderIndex = 17;
            newPOP.IsDynamicComponent = true;
            newPOP.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            newPOP.CodeID = Code.Core.Customer.CODE;
            newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(newPOP.CodeID), "CheckPNoteRegistration"));
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteRegistration"));
            Add("IssuedToCode", newPOP);

            newPOP = new NECOPOPForDAL();
            // SC_VERYCM gets nothing but a language resource whose second argument is 0.
            // UpdateCode, SalesManDate, the Reserved fields and the confirmation fields follow the
            // same pattern, with no order, length or validation set.
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("SC_VERYCM", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 545);
            newPOP.MaxLength = 20;
            newPOP.IsDynamicComponent = true;
            newPOP.OrderIndex = 47;
            Add("BankNumber", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 697);
            // InternalStatus and InternalPlaceCode both use OrderIndex 50, so their order values
            // do not separate them. They also reuse the caption resources 697 and 546 that Status
            // and PlaceCode use further down.
            newPOP.OrderIndex = 50;
            Add("InternalStatus", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 546);
            newPOP.OrderIndex = 50;
            Add("InternalPlaceCode", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 562);
            newPOP.NDSType = NDSType.Amount;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExchangeDifference", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 201);
            newPOP.MaxLength = 15;
            // ReceivedSlipNo takes even slot 2, between CheckPromissoryNoteNumber (1) and
            // ReceivedDate (3).
            newPOP.OrderIndex = 2;
            newPOP.IsDynamicComponent = true;
            Add("ReceivedSlipNo", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 202);
            newPOP.MaxLength = 15;
            // IssuedSlipNo takes even slot 4, between ReceivedDate (3) and DueDate (5).
            newPOP.OrderIndex = 4;
            newPOP.IsDynamicComponent = true;
            Add("IssuedSlipNo", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("UpdateCode", newPOP);

            // FXType carries the package render rule. Its company counterpart, CompanyFXType, does
            // not.
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 219);
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            newPOP.IsDynamicComponent = true;
            Add("FXType", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 220);
            newPOP.NDSType = NDSType.CurAmount;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            newPOP.IsDynamicComponent = true;
            Add("FXAmount", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 516);
            newPOP.IsDynamicComponent = true;
            Add("ReceivedPlace", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 221);
            newPOP.IsDynamicComponent = true;
            // CompanyFXType has no render rule, unlike FXType, so the package render condition is
            // not attached to it.
            Add("CompanyFXType", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 222);
            // CompanyFXAmount also has no render rule, although FXAmount does, so the two
            // foreign-amount pairs are not configured alike.
            newPOP.NDSType = NDSType.FirmCurAmount;
            newPOP.IsDynamicComponent = true;
            Add("CompanyFXAmount", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("SalesManDate", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            newPOP.IsDynamicComponent = true;
            Add("ReceivedSlip", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            newPOP.IsDynamicComponent = true;
            Add("IssuedSlip", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            // Reserved1 and Reserved2 are capped at 8 characters. Reserved3 to Reserved10 set no
            // MaxLength at all.
            newPOP.MaxLength = 8;
            Add("Reserved1", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            newPOP.MaxLength = 8;
            Add("Reserved2", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);            
            Add("Reserved3", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);            
            Add("Reserved4", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("Reserved5", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("Reserved6", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("Reserved7", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("Reserved8", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("Reserved9", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("Reserved10", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("ConfirmType", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("ConfirmNumber", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("VConfirmNumber", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 0);
            Add("VConfirmType", newPOP);

            newPOP = new NECOPOPForDAL();
            // PlaceCode and Status below mirror InternalPlaceCode and InternalStatus in caption,
            // but they set the dynamic flag and no order index.
            newPOP.LanguageResource = new LanguageResource(9, 546);
            newPOP.IsDynamicComponent = true;
            Add("PlaceCode", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 697);
            newPOP.IsDynamicComponent = true;
            Add("Status", newPOP);

            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(9, 1333);
            // The last entry added. Apart from its caption resource, LastReturnDate sets no order
            // index, no dynamic flag and no length limit.
            Add("LastReturnDate", newPOP);
        }
    }

    /// <summary>
    /// Represents the POP which will be used in User Interface
    /// </summary>
    public abstract class CekSenPOPS : TblCekSenPOPS
    {
        #region Constructor

        /// <summary>
        /// Constructs a new object with the given DAL type
        /// </summary>
        /// <param name="DALType">DAL type</param>
        public CekSenPOPS(Type DALType)
            : base(DALType)
        {
        }

        #endregion

        /// <summary>
        /// The UI-facing override adds nothing of its own, so this class ends up with exactly the
        /// field set defined in TblCekSenPOPS.
        /// </summary>
        protected override void DoInit()
        {
            // Without this call the override would replace the base definition and none of the
            // entries above would be registered. Any entry added after this line runs once all
            // base keys already exist.
            base.DoInit();
        }
    }
}
