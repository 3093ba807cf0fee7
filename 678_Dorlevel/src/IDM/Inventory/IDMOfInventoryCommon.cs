/*
 * Declares an empty abstract base for inventory IDMs that fixes IDMOfTSCommon's filter type to
 * CommonInventoryInputFilterData or a subclass; it adds no members.
 */
using Dorlevel.BLL.Core.Inventory;
using System.ServiceModel;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Resource.Common;

namespace Dorlevel.IDM.Inventory
{
    public abstract class IDMOfInventoryCommon<gtInvInputFilterData> : Dorlevel.IDM.Core.Common.IDMOfTSCommon<gtInvInputFilterData>
        where gtInvInputFilterData : CommonInventoryInputFilterData
    {

    }
}
