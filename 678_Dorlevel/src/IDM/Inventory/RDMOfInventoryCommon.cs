/*
 * Base for inventory reports that limits the shared RDMOfTSCommon base to filters derived from
 * CommonInventoryInputFilterData and adds only a protected constructor.
 */
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.Date;

namespace Dorlevel.IDM.Inventory
{
	public abstract class RDMOfInventoryCommon<gtInvInputFilterData> : RDMOfTSCommon<gtInvInputFilterData>
		where gtInvInputFilterData : CommonInventoryInputFilterData
	{
		protected RDMOfInventoryCommon() : base() {}
	}
}
