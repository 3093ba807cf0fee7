/*
 * Registers the shared filter inputs for accounting reports: account-code range bounds, a code
 * mask, an account-code exclusion range, account-group range bounds and an account-name type
 * selector. Each entry is a NECOPOPForInput set up with a caption resource and, where needed, a
 * lookup, code ID, maximum length and validation. It is then added under a string key through the
 * inherited Add. Subclasses call this DoInit through base.DoInit before adding their own entries,
 * so these keys are registered first.
 */
using System.Web.UI.WebControls;

using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Enum.Common;
using Dorlevel.POPS.Core.Accounting.Data;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.Accounting.Reports.Common
{
    /// <summary>
    /// Generic over the filter data type; the constraint means any type argument must derive from
    /// IFDOfAccountingGeneralFilter.
    /// </summary>
    public class IFDOfAccountingGeneralFilterPOPS<idType> : TSFilterPOPS<idType>
        where idType : IFDOfAccountingGeneralFilter
    {
        /// <summary>
        /// The base registrations run first, so the entries here are added after whatever
        /// TSFilterPOPS.DoInit adds.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // One local is reused, but each block assigns a new instance before setting it up, so
            // no lookup, CodeID or limit carries over from the previous entry.
            NECOPOPForInput pop;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_TheLowerLimitCode);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, AccountCodeLookUp.HESAP_KODU, AccountCodeLookUp.HS_ADI));
            pop.CodeID = Code.Core.Account.ACCOUNT_CODE;
            // Account-code entries allow up to 35 characters, while the group-code entries further
            // down allow 8.
            pop.MaxLength = 35;
            // The validation is built from pop.CodeID as it stands at this point, so CodeID must
            // be assigned on the line above first; every code-validated block in this method keeps
            // that order.
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("AccountCodeLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_TheUpperLimitCode);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, AccountCodeLookUp.HESAP_KODU, AccountCodeLookUp.HS_ADI));
            pop.CodeID = Code.Core.Account.ACCOUNT_CODE;
            pop.MaxLength = 35;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("AccountCodeUpperBound", pop);

            // The mask entry has only a caption and the 35-character limit: no lookup, CodeID or
            // validation, so its text is not checked against the account code list here.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_CodeMask);
            pop.MaxLength = 35;
            this.Add("AccountCodeMask", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_ExceptAccountCodesStartingWith);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, AccountCodeLookUp.HESAP_KODU, AccountCodeLookUp.HS_ADI));
            pop.CodeID = Code.Core.Account.ACCOUNT_CODE;
            pop.MaxLength = 35;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("AccountCodeExcludeLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_ExceptAccountCodesStartingWith);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_CODE, AccountCodeLookUp.HESAP_KODU, AccountCodeLookUp.HS_ADI));
            pop.CodeID = Code.Core.Account.ACCOUNT_CODE;
            pop.MaxLength = 35;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("AccountCodeExcludeUpperBound", pop);

            // Group bounds use the account-group lookup and group CodeID instead of the
            // account-code ones.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_TheLowerLimitGroup);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_GROUP_CODE, AccountGroupLookUp.GRUP_KOD, AccountGroupLookUp.GRUP_ISIM));
            pop.CodeID = Code.Core.Account.ACCOUNT_GROUP_CODE;
            pop.MaxLength = 8;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("GroupCodeLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_TheUpperLimitGroup);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_GROUP_CODE, AccountGroupLookUp.GRUP_KOD, AccountGroupLookUp.GRUP_ISIM));
            pop.CodeID = Code.Core.Account.ACCOUNT_GROUP_CODE;
            pop.MaxLength = 8;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("GroupCodeUpperBound", pop);

            // Marked as a dynamic component with a render rule tied to the lowest package major
            // version, and given no lookup or validation.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(LanguageCode.ENGLISH, LanguageIDType.POPIdentifier_For_CategoryType);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("AccountNameType", pop);
        }
    }
}
