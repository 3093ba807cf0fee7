/*
 * Binds TblMuhMasPOPS to MuhMasDAL by default, or to a type the caller passes.
 * VoucherRegistrationPOPS switches the type to VoucherEDAL and runs base.DoInit first to keep
 * every inherited field entry, then adds a nested MuhFisEkrGridPOPS under "VoucherDetail".
 */
namespace Dorlevel.POPS.Core.Accounting
{
    using System;
    using System.Web;

    using Dorlevel.Catalog;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.DAL.Core;
    using Dorlevel.DAL.Core.Accounting;

    /// <summary>
    /// MuhMas POPS
    /// </summary>
    public class MuhMasPOPS : TblMuhMasPOPS<MuhMasDAL>
    {
        public MuhMasPOPS()
            : base(typeof(MuhMasDAL))
        {
        }

        public MuhMasPOPS(Type dalType)
            : base(dalType)
        {
        }
    }

    public class VoucherRegistrationPOPS : MuhMasPOPS
    {
        public VoucherRegistrationPOPS()
            : base(typeof(VoucherEDAL))
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            #region Muh_Fis_Ekr

            this.Add("VoucherDetail", new MuhFisEkrGridPOPS());

            #endregion
        }
    }
}
