/*
 * Fetches one work path record by its path code within the current database segment.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Workplace;
using Dorlevel.Core;
using Dorlevel.DM.Workplace;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Workplace
{
	public class TblWorkPathBaseDM<gtPathDAL> : NECODMRoot<gtPathDAL>, IPathDM, IPathGenericDM<TblWorkPathBaseDAL>
		where gtPathDAL : TblWorkPathBaseDAL
	{
		#region IPathGenericDM<TblWorkPathBaseDAL> Members

		TblWorkPathBaseDAL IPathGenericDM<TblWorkPathBaseDAL>.Get(string pathCode)
		{
			// The key values go in this order: segment value, then path code.
			return fillByPKValues(new object[] { RCGlobals.Current.CurrentDB.DBSegmentValue, pathCode });
		}

		#endregion
	}
}
