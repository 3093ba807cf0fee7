using System;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Accounting
{
    /// <summary>
    /// Holds a voucher (header and lines) in ROPCache while it is edited; VoucherBLL reaches the
    /// lines through fData.VoucherDetail.
    /// </summary>
    [Serializable]
    public class VoucherProcessor : DALProcessor<VoucherEDAL>
    {
        /// <summary>
        /// A new voucher starts with one committed header record.
        /// </summary>
        public VoucherProcessor() : base(new VoucherEDAL())
        {
            if (fData.IsEmpty)
            {
                fData.StartNewRecord();
                fData.CommitNewRecord();
            }
        }

        /// <summary>
        /// A voucher handed over with a new record still open is committed first.
        /// </summary>
        public VoucherProcessor(VoucherEDAL dal) : base(dal)
        {
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
            }
        }

        protected override VoucherEDAL GetNewEDAL()
        {
            return new VoucherEDAL();
        }
    }
}
