/*
 * Defines the input fields of a loan master entry form: customer, credit card number, salesman,
 * project, amount, date, description and number of dues. DoInit registers each field under a
 * string key through base.Add, attaching code lookups, code checks, required checks, custom
 * handlers and a range limit as needed. The base class, built with the IDOfLoanMasterInfo type,
 * takes these definitions from there.
 */
namespace Dorlevel.POPS.Core.Cash
{
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Cash;
    using Dorlevel.Packages;
    using System.Web.UI.WebControls;

    public class LoanMasterInfoPOPS : NECOPOPS
    {
        public LoanMasterInfoPOPS() : base(typeof(IDOfLoanMasterInfo))
        {
        }

        protected override void DoInit()
        {
            // One local variable is reused for every field. Each object gets its lookups and
            // validations before base.Add and is then replaced by a new instance, so no two keys
            // share lists.
            NECOPOPForInput input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 340),
                CodeID = Catalogs.Code.Core.Customer.CODE
            };
            input.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            input.MaxLength = 15;
            // Checks the entered code against the same CodeID the field was created with, so the
            // two stay in step if that catalog entry changes.
            input.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(input.CodeID)));
            input.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("CustomerCode", input);
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0x44b),
                MaxLength = 0x10,
            };
            input.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The custom handler is named by the string DoValidateCardNo, so renaming a method of
            // that name is not caught at compile time. Card numbers are capped at 16 characters.
            input.ValidationList.Add(new POPValidationData(new POPCustomValidation("Geçersiz kredi kart numarası.", "DoValidateCardNo")));
            base.Add("CreditCardNo", input);
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0x157),
                MaxLength = 8,
                CodeID = Catalogs.Code.Core.Customer.SALESMAN_CODE
            };
            input.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(input.CodeID)));
            input.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            input.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            // Unlike the customer field, the salesman and project fields are flagged dynamic and
            // carry a package render rule at the lowest major version.
            input.IsDynamicComponent = true;
            input.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("SalesmanCode", input);
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0xda),
                MaxLength = 15,
                CodeID = Catalogs.Code.Core.Account.PROJECT_CODE
            };
            input.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(input.CodeID)));
            input.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            input.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            input.IsDynamicComponent = true;
            input.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("ProjectCode", input);
            // Amount uses the Amount number type, and a custom handler rejects a value of 0 on top
            // of the required check.
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0x14f),
                NDSType = Dorlevel.Data.NDSType.Amount
            };
            input.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            input.ValidationList.Add(new POPValidationData(new POPCustomValidation("Tutar 0 geçilemez.", "DoValidateAmount")));
            base.Add("Amount", input);
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0x194),
                DateFormat = Dorlevel.Database.DAL.DateTimeFormat.Date
            };
            // Date and Description have no validations, so either may be left empty.
            base.Add("Date", input);
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0x43e)
            };
            base.Add("Description", input);
            input = new NECOPOPForInput {
                LanguageResource = new LanguageResource(6, 0x44c)
            };
            input.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            input.ValidationList.Add(new POPValidationData(new POPCustomValidation("Vade sayısı 0 geçilemez.", "DoValidateNumOfDues")));
            // With the required and custom checks, this limits the value to integers from 1 to
            // 100. For example, both 0 and 101 fail.
            input.ValidationList.Add(new POPValidationData(new POPRangeValidation("1", "100", ValidationDataType.Integer)));
            base.Add("NumOfDues", input);
        }
    }
}
