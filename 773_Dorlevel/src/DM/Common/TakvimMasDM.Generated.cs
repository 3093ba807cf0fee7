/*
 * Declares the data manager for TakvimMasDAL records, adding only an empty constructor.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
	public partial class TakvimMasDM : NECODMRoot<TakvimMasDAL>
	{
		public TakvimMasDM()
		{
		}
	}
}
