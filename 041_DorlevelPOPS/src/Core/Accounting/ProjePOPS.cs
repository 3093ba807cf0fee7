/*
 * Binds the shared project field set from ProjeBasePOPS to the ProjeDAL data type.
 */
namespace Dorlevel.POPS.Core.Accounting {
	using DAL.Core.Accounting;
    using Dorlevel.Catalog;
    using Dorlevel.Data;
    using static Dorlevel.Catalog.Catalogs;

	public class ProjePOPS : ProjeBasePOPS {
		public ProjePOPS()
            : base(typeof(ProjeDAL))
		{ }
	}
}
