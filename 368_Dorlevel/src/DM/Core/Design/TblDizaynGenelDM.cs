using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DM.Core.Design
{
	/// <summary>
	/// Type of TblDizaynGenelDAL for DMs.
	/// <para>Database Table Definition : DEVLOCAL.TBLDIZAYNGENEL</para>
	/// </summary>
	public abstract class TblDizaynGenelDM<gtDAL> : WFDM<gtDAL>
		where gtDAL : TblDizaynGenelDAL
	{
	}
}
