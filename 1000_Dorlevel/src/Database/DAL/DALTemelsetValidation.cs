/*
 * Fills the branch and entity columns from the current session globals whenever package defaults
 * are applied.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;

namespace Dorlevel.Database.DAL
{
	public class DALTemelsetValidation<T> : DALPackageValidation<T>
		where T : NECODALRoot
	{
		
		#region DALControl Methods

		protected override void DoApplyPackageDefaultValues(T dalObject)
		{
			base.DoApplyPackageDefaultValues(dalObject);
			// Each column is set only when the system field check passes for its interface and the
			// record implements that interface.
			if (CheckSystemFieldInterfaceType(typeof(IBranchStdColumn)))
			{
				IBranchStdColumn COMMON_DAL = dalObject as IBranchStdColumn;
				if (RCCoreLib.Assigned(COMMON_DAL))
				{
					// The segment value must convert to an integer.
					COMMON_DAL.BranchId = Convert.ToInt32(RCGlobals.Current.CurrentDB.DBSegmentValue);
				}
			}

			if (CheckSystemFieldInterfaceType(typeof(IEntityStdColumn)))
			{
				IEntityStdColumn COMMON_DAL = dalObject as IEntityStdColumn;
				if (RCCoreLib.Assigned(COMMON_DAL))
				{
					// Requires the current globals to be a TSRCPackGlobal, whose EntityCode is
					// copied.
					COMMON_DAL.EntityId = ((RCGlobals.Current as Dorlevel.Packages.Globals.TSRCPackGlobal).EntityCode);
				}
				
			}
		}


		#endregion

		
		#region Constructors

		public DALTemelsetValidation(bool checkCardinality) : base(checkCardinality) { }

		public DALTemelsetValidation() { }

		#endregion
	}
}
