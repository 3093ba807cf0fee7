using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.POPS.Core.Common
{
	/// <summary>
	/// Filteleme ekranları için kulanılan POP'lardır.
	/// </summary>
	/// <seealso cref="Dorlevel.DAL.Core.Common.TSInputFilterData"/>
	/// <typeparam name="tsFilterInputData">Türetilen filteleme ekranı modülü.</typeparam>
	public class TSFilterPOPS<tsFilterInputData> : Dorlevel.POPS.Common.FilterPOPS<tsFilterInputData> where tsFilterInputData : TSInputFilterData
	{
	}
}
