/*
 * Exposes candidate orientation to the UI layer by supplying a catalog type name and caption, and
 * by handing candidate orientation operations to the business layer through the inherited
 * InvokeBll call.
 */
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS;
using Dorlevel.UIService;

using static Dorlevel.Catalog.Catalogs;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;


namespace Dorlevel.UIService.Core.CRM
{
    public class CRMCandidateOrientationUI : CRMBaseOrientationUI<CRMCandidateOrientationPOPS, IDOfCRMCandOppOrientation>
    {
        public override string BusinessObjectTypeName { get { return Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_CANDIDATEORIENTATION; } }
        
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 1607); }
        }

        public void DoOperationsForCandidateOrientation(string candidateCode, string customerCode, IDOfCRMCandOppOrientation inputData)
        {
            // The business operation is chosen by this string literal, not by the method's own
            // name, so renaming the method leaves the invoked operation unchanged.
            InvokeBll(BusinessObjectTypeName, "DoOperationsForCandidateOrientation", candidateCode, customerCode, inputData);
        }
    }
}
