/*
 * Registers the filter fields of a requisition inquiry summary on top of those from TSFilterPOPS.
 * Most criteria come in lower and upper bound pairs: document number, date, current account and
 * project. The two halves of each pair share one label resource and identical lookup, cap and code
 * settings, so both ends of a range accept the same values. UserNo and UserGroupCode are required
 * lookups. UserSelection, the two document-type fields and the three closing switches carry only a
 * label.
 */
using System;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using CodeCore = Dorlevel.Catalog.Catalogs.Code.Core;
using LookUpCore = Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.RQ
{
    /// <summary>
    /// Derives directly from TSFilterPOPS with its own data type, not from RQOperationsPOPS, so
    /// none of the shared requisition-operation fields are included.
    /// </summary>
    public class RequisitionInquirySummaryPOPS : TSFilterPOPS<IFDOfRequisitionInquirySummary>
    {
        protected override void DoInit()
        {
            base.DoInit();

            // Declared as NECOPOP although every value assigned is a NECOPOPForDAL. The
            // assignments compile because NECOPOPForDAL is assignable to NECOPOP.
            NECOPOP pop;

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 372)//belge tipi
            };
            Add("DocumentType", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 336)//tipi
            };
            Add("Type", pop);

            // Both document-number bounds use the RQ document-code lookup on FATIRS_NO with a
            // 15-character cap, and neither has a required check.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 374),//baslangic belge no
                LookUps = { new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO") },
                MaxLength = 15
            };
            Add("DocumentNoLowerBound", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 374),//bitis belge no
                LookUps = { new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO") },
                MaxLength = 15
            };
            Add("DocumentNoUpperBound", pop);

            // Both date bounds share one label resource and carry no validation.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 157)//baslangic tarih
            };
            Add("DateLowerBound", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 157)//bitis tarih
            };
            Add("DateUpperBound", pop);

            // Each current-account bound is code-checked against the customer code set named in
            // CodeID. Neither bound is required.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 158),//baslangic cari
                LookUps = { new POPForLookUp(LookUpCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Customer.CODE,
                ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(CodeCore.Customer.CODE))
                    }
            };
            Add("CurrentAccountCodeLowerBound", pop); ;

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 158),//bitis cari
                LookUps = { new POPForLookUp(LookUpCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Customer.CODE,
                ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(CodeCore.Customer.CODE))
                    }
            };
            Add("CurrentAccountCodeUpperBound", pop);

            // UserSelection has only a label. The UserNo and UserGroupCode entries that follow are
            // each required by their validation lists.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 113)//kullanici secimi
            };
            Add("UserSelection", pop);

            // The user lookup passes a name column after the code column. NDSType is set to None,
            // and no length cap is given, unlike the group code below.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 114),//kullanici kodu
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation())
                },
                LookUps =
                {
                    new POPForLookUp  (LookUpCore.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM")
                },
                NDSType = Data.NDSType.None,
                CodeID = CodeCore.Customer.USER_NO,
            };
            Add("UserNo", pop);

            // The group code is required, looked up by code and name, and capped at 12 characters
            // rather than the 15 used for document, account and project codes.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 115),//kullanici grubu
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation())
                },
                LookUps =
                {
                    new POPForLookUp(LookUpCore.UserManagement.USRMNG_GROUP_CODE, "GRUP_KODU", "GRUP_ISIM")
                },
                NDSType = Data.NDSType.None,
                CodeID = CodeCore.Customer.CODE_GROUP,
                MaxLength = 12
            };
            Add("UserGroupCode", pop);

            // The project bounds mirror the current-account bounds, with the project code set used
            // both as CodeID and for the code check.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 224),//baslangic proje
                LookUps = { new POPForLookUp(LookUpCore.Accounting.ACC_PROJECT_CODE, "PROJE_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Account.PROJECT_CODE,
                ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(CodeCore.Account.PROJECT_CODE))
                    }
            };
            Add("ProjectCodeLowerBound", pop); ;

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 224),//bitis proje
                LookUps = { new POPForLookUp(LookUpCore.Accounting.ACC_PROJECT_CODE, "PROJE_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Account.PROJECT_CODE,
                ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(CodeCore.Account.PROJECT_CODE))
                    }
            };
            Add("ProjectCodeUpperBound", pop);

            // Each of the last three entries carries only a label, with no lookup or validation.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 384),//PRINT_FX_DATA
            };
            Add("PrintFxData", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 385),//PRINT_ITEM_DETAILED
            };
            Add("PrintItemDetailed", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 386),//GET_DATA_HAVING_REMAINDER
            };
            Add("GetDataHavingRemainder", pop);
        }
    }
}
