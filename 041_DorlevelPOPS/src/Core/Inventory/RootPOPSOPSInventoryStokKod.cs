/*
 * Defines five stock-category POPS classes, one for each StokKod DAL type from 1 to 5. Each one is
 * a TSReportingGroupPOPS closed over its own DAL type. None of them adds members, so all behaviour
 * comes from the generic base, and the DAL type argument is the only thing that tells the five
 * apart.
 */
#nullable disable
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core;

namespace Dorlevel.POPS.Core.Inventory
{
    #region StokKod1POPS
    /// <summary>
    /// StokKod1POPS tanımı. (1.Kategori)
    /// </summary>
	public class StokKod1POPS: TSReportingGroupPOPS<DAL.Core.Inventory.StokKod1DAL>
	{
		/// <summary>
		/// The explicit constructor only forwards to the parameterless base constructor. The other
		/// four classes do the same.
		/// </summary>
		public StokKod1POPS()
			:base()
		{}
	}
	#endregion	    

    #region StokKod2POPS
    /// <summary>
    /// StokKod2POPS tanımı.(2.Kategori)
    /// </summary>
    public class StokKod2POPS: TSReportingGroupPOPS<DAL.Core.Inventory.StokKod2DAL>
    {
        public StokKod2POPS()
            :base()
        { }
    }
    #endregion

    #region StokKod3POPS
    /// <summary>
    /// StokKod3POPS tanımı.(3.Kategori)
    /// </summary>
    public class StokKod3POPS: TSReportingGroupPOPS<DAL.Core.Inventory.StokKod3DAL>
    {
        public StokKod3POPS()
            :base()
        { }
    }
    #endregion

    #region StokKod4POPS
    /// <summary>
    /// StokKod4POPS tanımı. (4.Kategori)
    /// </summary>
	public class StokKod4POPS: TSReportingGroupPOPS<DAL.Core.Inventory.StokKod4DAL>
	{
		public StokKod4POPS()
			:base()
		{}
	}
	#endregion	    

    #region StokKod5POPS
    /// <summary>
    /// StokKod5POPS tanımı. (5.Kategori)
    /// </summary>
	public class StokKod5POPS: TSReportingGroupPOPS<DAL.Core.Inventory.StokKod5DAL>
	{
		public StokKod5POPS()
			:base()
		{}	
	}
	#endregion  
}
