/*
 * Supplies the DAL type that MuPlanSubeBasePOPS requires. The abstract TblMuPlanSubePOPS uses
 * TblMuPlanSubeDAL by default or passes a given type through, and MuPlanSubePOPS fixes it to
 * MuPlanSubeDAL; neither adds fields, so both use the base DoInit's table.
 */
namespace Dorlevel.POPS.Core.Accounting
{
    using System;
    using System.Web;

    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core;
    using Dorlevel.DAL.Core.Accounting;

    /// <summary>
    /// Bütçe Plan Şube POPS
    /// </summary>

    public abstract class TblMuPlanSubePOPS : MuPlanSubeBasePOPS
    {
        public TblMuPlanSubePOPS()
            : base(typeof(TblMuPlanSubeDAL))
        {

        }

        public TblMuPlanSubePOPS(Type DALType)
            : base(DALType)
        {

        }
    }

    /// <summary>
    /// Bütçe Plan Şube POPS
    /// </summary>

    public class MuPlanSubePOPS : TblMuPlanSubePOPS
    {
        public MuPlanSubePOPS()
            : base(typeof(MuPlanSubeDAL))
        {

        }
    }
}
