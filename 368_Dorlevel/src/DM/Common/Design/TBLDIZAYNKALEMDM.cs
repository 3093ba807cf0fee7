using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DM.Common.Design
{
	/// <summary>
	/// Type of TBLDIZAYNKALEMDAL for DMs.
	/// <para>Database Table Definition : DEVLOCAL.TBLDIZAYNKALEM</para>
	/// </summary>
	public abstract class TblDizaynKalemDM<gtDAL> : WFDM<gtDAL>
		where gtDAL : DIZAYNKALEMDAL
	{
	}
}
