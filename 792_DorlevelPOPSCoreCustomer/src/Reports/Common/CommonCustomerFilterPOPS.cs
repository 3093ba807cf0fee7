/*
 * Builds the input fields of a customer report filter: a from/to customer code range, a group code
 * and five report code selectors, province, district and customer type. DoInit first lets
 * TSFilterPOPS register its own inputs. It then creates each NECOPOPForInput, configures it and
 * adds it under a key, with OrderIndex running from 1 to 11 in the order the inputs are added. The
 * generic parameter is limited to CommonCustomerFilterInputData or a type deriving from it.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using CustomerCodes = Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using CustomerLookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using CommonLookUp = Dorlevel.Catalog.Catalogs.LookUp.Common;

namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    public class CommonCustomerFilterPOPS<idType> : TSFilterPOPS<idType> where idType : CommonCustomerFilterInputData
    {
        protected override void DoInit()
        {
            base.DoInit();
            // cInput is reused for every input: each instance is added before the variable is
            // pointed at a new one, so no two entries share an object.
            NECOPOPForInput cInput = null;

            cInput = new NECOPOPForInput();
            // Both range ends use the same label resource (5, 444), the same customer master
            // lookup returning CARI_KOD with CARI_ISIM, a 15-character limit and a code check.
            cInput.LanguageResource = new LanguageResource(5, 444);
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            cInput.MaxLength = 15;
            cInput.OrderIndex = 1;
            // CodeID must be set before the next line, because the validation is built from the
            // value cInput.CodeID holds at that moment; these validations are created without a
            // group name.
            cInput.CodeID = CustomerCodes.CODE;
            cInput.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cInput.CodeID)));
            base.Add("CustomerCodeLowerBound", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 444);
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            cInput.MaxLength = 15;
            cInput.CodeID = CustomerCodes.CODE;
            cInput.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cInput.CodeID)));
            cInput.OrderIndex = 2;
            base.Add("CustomerCodeUpperBound", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 317);
            cInput.OrderIndex = 3;
            // The group code input and the five report code inputs (Code1 to Code5) allow multiple
            // selection from a lookup that returns only GRUP_KOD, and each limits entry to 8
            // characters.
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_GROUP_CODE, "GRUP_KOD"));
            cInput.ShowLookUpAsMultipleSelection = true;
            cInput.MaxLength = 8;
            base.Add("GroupCode", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 318);
            cInput.OrderIndex = 4;
            cInput.MaxLength = 8;
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("Code1", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 332);
            cInput.OrderIndex = 5;
            cInput.MaxLength = 8;
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("Code2", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 2275);
            cInput.OrderIndex = 6;
            cInput.MaxLength = 8;
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("Code3", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 2276);
            cInput.OrderIndex = 7;
            cInput.MaxLength = 8;
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("Code4", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 2277);
            cInput.OrderIndex = 8;
            cInput.MaxLength = 8;
            cInput.LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("Code5", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 1748);
            cInput.OrderIndex = 9;
            // Province and district also allow multiple selection from single-column lookups, but
            // set no MaxLength.
            cInput.LookUps.Add(new POPForLookUp(CommonLookUp.SEHIR_SABIT_LU, "SEHIRADI"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("CustomerProvince", cInput);

            cInput = new NECOPOPForInput();
            cInput.LanguageResource = new LanguageResource(5, 1373);
            cInput.OrderIndex = 10;
            cInput.LookUps.Add(new POPForLookUp(CommonLookUp.ILCE_SABIT_LU, "ILCEADI"));
            cInput.ShowLookUpAsMultipleSelection = true;
            base.Add("CurrentDistrict", cInput);

            cInput = new NECOPOPForInput();
            // CustomerType gets only a label and the last position, 11, with no lookup, length
            // limit or validation.
            cInput.LanguageResource = new LanguageResource(5, 1215);
            cInput.OrderIndex = 11;
            base.Add("CustomerType", cInput);
        }
    }
}
