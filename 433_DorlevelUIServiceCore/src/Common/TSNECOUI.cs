/*
 * Adds no members; it gives non-filter screens a shared base.
 */
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Common
{
    public abstract class TSNECOUI<gtTSFilterPOPS> : NECOUI<gtTSFilterPOPS>
        where gtTSFilterPOPS : NECOPOPS
    {
    }
}
