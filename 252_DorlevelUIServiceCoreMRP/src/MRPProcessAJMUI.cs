/*
 * Wraps an MRP process business object for the UI layer: it reports that object's catalog type
 * name and a fixed caption, and forwards a process request to it, returning the resulting status.
 */
namespace Dorlevel.UIService.Core.MRP
{
    using Dorlevel.Core.Data;
    using Dorlevel.Core.UI;
    using Catalog;    
    using Dorlevel.POPS.Core.MRP;
    using Dorlevel.Core;


    public class MRPProcessAJMUI : NECOUI<MRPProcessAJMPOPS>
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
                return new LanguageResource(16, 326);
            }
        }

        #endregion

        #region Methods
        public AJMStatus DelegateMRPProcess(Dorlevel.DAL.Core.MRP.IDOfMRPProcessAJM inputData)
        {
            // The business method is named by a string, so the compiler does not check it;
            // inputData travels as the only element of the argument array, and the untyped result
            // is cast to AJMStatus.
            return (AJMStatus)InvokeBll(BusinessObjectTypeName, "DelegateMRPProcess",
            new object[] { inputData });
        }
        #endregion
    }
}
