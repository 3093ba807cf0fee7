/*
 * Binds a NECODMRoot data manager to CariAnaDAL; it adds only a public parameterless constructor.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
	#region Class CariAnaDM
	public class CariAnaDM : NECODMRoot<CariAnaDAL>
	{
		#region Constructors
		public CariAnaDM() { }
		#endregion
	}
	#endregion Class CariAnaDM
}
