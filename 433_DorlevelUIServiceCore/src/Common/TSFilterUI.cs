/*
 * Adds no members; it narrows FilterNECOUI so that its parameter and input data types come from
 * the TS filter hierarchy.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;

namespace Dorlevel.UIService.Core.Common
{
    public abstract class TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> : FilterNECOUI<gtTSFilterPOPS, gtTSFilterInputData>
         where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
         where gtTSFilterInputData : TSInputFilterData
    {
    }
}
