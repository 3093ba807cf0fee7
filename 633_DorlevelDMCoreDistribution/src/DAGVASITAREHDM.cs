/*
 * Declares an empty subclass that fixes the generic base to one entity type, with
 * missing-XML-comment warnings suppressed.
 */
#pragma warning disable 1591

namespace Dorlevel.DM.Core.Distribution
{
	/// <summary>
	/// All members come from the base class.
	/// </summary>
	public class DAGVASITAREHDM : Dorlevel.Database.DAL.NECODMRoot<Dorlevel.DAL.Core.Distribution.DAGVASITAREH>
	{
	}
}
#pragma warning restore 1591
