/*
 * Gives the UI a typed entry point to the MRP process business object. The properties supply that
 * object's catalog name and a caption resource, and DelegateMRPProcess hands one request to it and
 * returns the status.
 */
namespace Dorlevel.UIService.Core.MRP
{
    using Dorlevel.Core.Data;
    using Dorlevel.Core.UI;
    using Catalog;    
    using Dorlevel.POPS.Core.MRP;
    using Dorlevel.Core;


    public class RequirementPlanGenerationAJMUI : NECOUI<RequirementPlanGenerationAJMPOPS>
    {
        #region Properties
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.MRP.MRP_PROCESSAJM_BLL; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // Fixed resource pair (16, 326); the caption does not depend on any state of this
                // object.
                return new LanguageResource(16, 326);
            }
        }

        #endregion

        #region Methods
        public AJMStatus DelegateMRPProcess(Dorlevel.DAL.Core.MRP.IDOfMRPProcessAJM inputData)
        {
            // The string method name and the object array are not checked at compile time, so the
            // name and argument count must match what the business object expects; the returned
            // object is cast to AJMStatus.
            return (AJMStatus)InvokeBll(BusinessObjectTypeName, "DelegateMRPProcess",
            new object[] { inputData });
        }       
        #endregion
    }
}
