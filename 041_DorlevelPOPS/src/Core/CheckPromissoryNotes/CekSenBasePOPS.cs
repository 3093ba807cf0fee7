using System;
using Dorlevel.DAL.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Cek ve Senetler ile ilgili işlemler yapan ekranlar için temel POP. POPS'tur.
    /// </summary>
    public abstract class CekSenBasePOPS : TblCekSenBasePOPS
    {
        /// <summary>
        /// Belli bir DALType için tabloyla çalışan POP temelinin collectionlarını tanımlayan yapı.
        /// </summary>
        /// <param name="DALType">tabloya yönelik verinin aktarıldığı DAL type bilgisi</param>
        public CekSenBasePOPS(Type DALType)
            : base(DALType)
        {
        }
        /// <summary>
        /// Cek ve Senetler ile ilgili işlemler yapan ekranlar için temel POP
        /// </summary>
        protected override void DoInit()
        {
            // Only defers to the base set-up, so screens built on this class get the same fields
            // as TblCekSenBasePOPS.
            base.DoInit();
        }
    }
}
