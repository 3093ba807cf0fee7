/*
 * Declares an abstract WFDM-based manager limited to TblCariMektupDAL types, and the concrete
 * CariMektupDM for CariMektupDAL. CariMektupDM's only override returns null from GetDMLWFType.
 */
using System;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Customer
{
	#region TblCariMektupDM
	public abstract class TblCariMektupDM<gtDAL> : WFDM<gtDAL>
		where gtDAL : TblCariMektupDAL
	{
		#region Constructors
		protected TblCariMektupDM() { }
		#endregion Constructors
	}
	#endregion TblCariMektupDM

	#region CariMektupDM
	public class CariMektupDM :TblCariMektupDM<CariMektupDAL>
	{
        protected override Type GetDMLWFType()
        {
            return null;

        }
	}
	#endregion CariMektupDM
}
