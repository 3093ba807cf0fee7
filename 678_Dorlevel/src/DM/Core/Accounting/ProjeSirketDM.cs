/*
 * Declares a generic project-company data manager constrained to TblProjeSirketDAL, and a concrete
 * one bound to ProjeSirketDAL.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    public abstract class TblProjeSirketDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblProjeSirketDAL
    {
		protected TblProjeSirketDM()
        {
        }
    }

    public class ProjeSirketDM : TblProjeSirketDM<ProjeSirketDAL>
    {
		public ProjeSirketDM()
        {
        }
	}
}
