/*
 * Reuses the shared project field set from ProjeBasePOPS for the TBLProjeDAL data type.
 */
namespace Dorlevel.POPS.Core.Accounting {
	using Dorlevel.Core.UI;
	using DAL.Core.Accounting;
    using Dorlevel.Catalog;
    using Dorlevel.Data;
    using static Dorlevel.Catalog.Catalogs;

	public class TBLProjePOPS : ProjeBasePOPS {
		public TBLProjePOPS()
            : base(typeof(TBLProjeDAL))
		{ }
	}
}
