/*
 * Declares the three inputs for changing a customer code. The old and new codes are both required,
 * both drawn from the CUSTOMER_MASTER_INFO lookup and both limited to 15 characters. A transfer
 * option follows, and the three inputs are placed through OrderIndex 1 to 3.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using static Dorlevel.Catalog.Catalogs.Code;
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace Dorlevel.POPS.Core.Customer
{
    public class CustCodeModifyPOPS:NECOPOPS
    {
        public CustCodeModifyPOPS()
            : base(typeof(CustCodeModificationID))
        {
        }
        protected override void DoInit()
        {
            NECOPOPForInput _popForEdit;

            _popForEdit = new NECOPOPForInput();
            _popForEdit.LanguageResource = new LanguageResource(5, 414);
            _popForEdit.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            _popForEdit.MaxLength = 15;
            _popForEdit.OrderIndex = 1;
            _popForEdit.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            _popForEdit.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The POPCodeIDValidation is built from the CodeID assigned two lines up, so that
            // assignment must stay before this one.
            _popForEdit.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(_popForEdit.CodeID)));
            Add("OldCustomerCode", _popForEdit);

            _popForEdit = new NECOPOPForInput();
            _popForEdit.LanguageResource = new LanguageResource(5, 415);
            _popForEdit.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            _popForEdit.MaxLength = 15;
            _popForEdit.OrderIndex = 2;
            _popForEdit.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            _popForEdit.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // NewCustomerCode repeats the old code's settings but leaves out the code id
            // validation, keeping only the required check.
            Add("NewCustomerCode", _popForEdit);
            
            _popForEdit = new NECOPOPForInput();
            _popForEdit.LanguageResource = new LanguageResource(5, 436);
            _popForEdit.OrderIndex = 3;
            // TransferAfterCodeChange has no lookup, length limit or validation.
            Add("TransferAfterCodeChange", _popForEdit);
        }
    }
}
