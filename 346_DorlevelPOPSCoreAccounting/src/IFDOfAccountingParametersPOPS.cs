/*
 * Registers two nested entries, "ParamInfo" and "MuhaPrm", on a POPS object whose base is built
 * from the IFDOfAccountParameter type.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.POPS.Core.Accounting
{
    public class IFDOfAccountingParametersPOPS:NECOPOPS
    {
        public IFDOfAccountingParametersPOPS(): base(typeof(IFDOfAccountParameter))
        {
        }
        protected override void DoInit()
        {
            Add("ParamInfo", new ParamPOPS());
            Add("MuhaPrm", new MuhaPrmPOPS());            
        }
    }
}
