/*
 * Reuses TblNdsPOPS unchanged except for binding to NdsTSDAL; with no DoInit override, the
 * inherited registrations apply as they are.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Common
{
    /// <summary>
    /// NdsTS tablosunun POPS sınıfıdır.
    /// </summary>
    public class NdsTSPOPS : Dorlevel.POPS.Common.TblNdsPOPS
    {
		#region NdsTSPOPS

		public NdsTSPOPS()
            : base(typeof(DAL.Core.Common.NdsTSDAL))
        {
        }

		#endregion

    }
}
