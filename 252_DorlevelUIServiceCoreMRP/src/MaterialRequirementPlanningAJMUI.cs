/*
 * UI-side wrapper whose business object type name comes from the MRP process catalog constant; its
 * single method passes a request to that object by method name and returns the outcome as an
 * AJMStatus.
 */
namespace Dorlevel.UIService.Core.MRP
{
    using Dorlevel.Core.Data;
    using Dorlevel.Core.UI;
    using Catalog;  
    using Dorlevel.POPS.Core.MRP;
    using Dorlevel.Core;

    public class MaterialRequirementPlanningAJMUI : NECOUI<MaterialRequirementPlanningAJMPOPS>
    {
        #region Properties
        public override string BusinessObjectTypeName
        {
            // InvokeBll in DelegateMRPProcess is routed by this value, so changing the constant
            // changes which business object receives the call.
            get { return Catalogs.BLL.Core.MRP.MRP_PROCESSAJM_BLL; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(16, 326);
            }
        }

        #endregion

        #region Methods
        public AJMStatus DelegateMRPProcess(Dorlevel.DAL.Core.MRP.IDOfMRPProcessAJM inputData)
        {
            // "DelegateMRPProcess" is a plain string, so renaming the business method would not
            // fail compilation; the one input goes in a one-element object array and the result is
            // cast to AJMStatus.
            return (AJMStatus)InvokeBll(BusinessObjectTypeName, "DelegateMRPProcess",
            new object[] { inputData });
        }       
        #endregion
    }
}
