/*
 * Builds the descriptor sets for project records as a three-level chain. ProjeBasePOPS registers
 * 22 entries, UIProjeBasePOPS adds ReferenceDesc, and ProjeEPOPS adds two nested sets, for 25 keys
 * in all. Each derived DoInit calls base.DoInit() first. The constructor Type is passed through
 * unchanged until ProjeEPOPS fixes it to PROJEEDAL.
 */
using System;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Accounting
{
    /// <summary>
    /// Project - Base
    /// </summary>
    public class ProjeBasePOPS : NECOPOPS
    {
        /// <summary>
        /// Passes LeadOppViewType straight to NECOPOPS; this class neither stores nor inspects it.
        /// </summary>
        public ProjeBasePOPS(Type LeadOppViewType)
            : base(LeadOppViewType)
        {
        }

        /// <summary>
        /// Entries are registered under plain string keys, so the compiler does not catch a
        /// misspelled or renamed key.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL projectCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 384) };
            // ProjectCode is the only entry here with a required-value rule.
            projectCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            projectCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
            base.Add("ProjectCode", projectCode);

            NECOPOPForDAL referenceCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(2194) };
            referenceCode.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_MUHAREF, "GRUP_KOD", "GRUP_ISIM"));
            // CodeID must be assigned before the next line, because the validation is built from
            // the value CodeID holds when that line runs; assigning it later would not change what
            // was passed in.
            referenceCode.CodeID = Code.Core.Account.MUHA_REF;
            referenceCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(referenceCode.CodeID)));
            base.Add("ReferenceCode", referenceCode);

            // InternalType and Type use the same LanguageResource (42, 755) and differ only by
            // key.
            base.Add("InternalType", new NECOPOP { LanguageResource = new LanguageResource(42, 755) });
            base.Add("Type", new NECOPOP { LanguageResource = new LanguageResource(42, 755) });
            base.Add("ProjectDescription", new NECOPOP { LanguageResource = new LanguageResource(42, 1116) });
            base.Add("ReportCode_1", new NECOPOP { LanguageResource = new LanguageResource(42, 541) });
            base.Add("ReportCode_2", new NECOPOP { LanguageResource = new LanguageResource(42, 542) });
            base.Add("Responsible", new NECOPOP { LanguageResource = new LanguageResource(12, 1992) });
            base.Add("Status", new NECOPOP { LanguageResource = new LanguageResource(42, 928) });
            base.Add("IsActive", new NECOPOP { LanguageResource = new LanguageResource(42, 151) });
            base.Add("StartingDate", new NECOPOP { LanguageResource = new LanguageResource(42, 152) });
            base.Add("ToDate", new NECOPOP { LanguageResource = new LanguageResource(42, 153) });
            // The ten extra slots (two each for the C, I, F, D and Str prefixes) all use the
            // single-argument LanguageResource(0).
            base.Add("CExtra_1", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("CExtra_2", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("IExtra_1", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("IExtra_2", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("FExtra_1", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("FExtra_2", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("DExtra_1", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("DExtra_2", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("StrExtra_1", new NECOPOP { LanguageResource = new LanguageResource(0) });
            base.Add("StrExtra_2", new NECOPOP { LanguageResource = new LanguageResource(0) });
        }
    }

    /// <summary>
    /// Project - UI Base
    /// </summary>
    public class UIProjeBasePOPS : ProjeBasePOPS
    {
        public UIProjeBasePOPS(Type LeadOppViewType)
            : base(LeadOppViewType)
        {
        }

        protected override void DoInit()
        {
            // Runs first, so the 22 base entries exist before ReferenceDesc, the only entry this
            // layer adds.
            base.DoInit();

            NECOPOPForDAL referenceDesc = new NECOPOPForDAL { LanguageResource = new LanguageResource(12, 540) };
            base.Add("ReferenceDesc", referenceDesc);
        }
    }
    /// <summary>
    /// Proje için Edit nesnesi
    /// </summary>
    public class ProjeEPOPS : UIProjeBasePOPS
    {
        public ProjeEPOPS()
            : base(typeof(PROJEEDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // Add receives a whole POPS object here, so the additional and company descriptor sets
            // are nested under their own keys after all 23 inherited entries.
            base.Add("Additional", new ProjeEkPOPS());
            base.Add("COMPANYS", new ProjeSirketPOPS());
        }
    }
}
