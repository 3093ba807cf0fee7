/*
 * Fills the standard entity and branch columns of a DAL object from the current logon and bridge
 * globals, substituting -1 for each when the common entity/branch parameter is on.
 */
using System;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Common
{
	public class EntityBranchUtil
	{
		public static void InitEntityBranch(NECODALRoot dalObject)
		{
			using (PrgOzelPrmDM prgOzelPrmDM = new PrgOzelPrmDM())
			{
				using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal(false))
				{
					RCFRBridge.IGV igv = frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;
					bool isCommonEntityBranch = prgOzelPrmDM.IsCommonEntityBranch();

					if (dalObject is IEntityStdColumn)
					{
						(dalObject as IEntityStdColumn).EntityId = (frBridgeGlobal.RCBasisClass as RCFRBridge.IGV).EntityCode;
						// With the common parameter on, an entity code of 0 becomes -1, while a
						// code such as 3 stays 3 either way.
						if (isCommonEntityBranch && igv.EntityCode == 0)
						{
							(dalObject as IEntityStdColumn).EntityId = -1;
						}
					}

					if (dalObject is IBranchStdColumn)
					{
						(dalObject as IBranchStdColumn).BranchId = Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue);
						// Head-quarter logons under the common parameter get branch -1 instead of
						// the converted segment value.
						if (isCommonEntityBranch && igv.IsHeadQuarter)
						{
							(dalObject as IBranchStdColumn).BranchId = -1;
						}
					}
				}
			}
		}
	}
}
