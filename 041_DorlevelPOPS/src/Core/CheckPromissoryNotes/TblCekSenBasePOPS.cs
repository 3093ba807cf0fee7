using System;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Cek ve Senetlerin tabloyla çalışan işlemleri için kullanılan POP temelidir.
    /// </summary>
    public abstract class TblCekSenBasePOPS : CekSenPOPS
    {
        /// <summary>
        /// Belli bir DALType için tabloyla çalışan POP temelinin collectionlarını tanımlayan yapı.
        /// </summary>
        /// <param name="DALType">tabloya yönelik verinin aktarıldığı DAL type bilgisi</param>
        public TblCekSenBasePOPS(Type DALType)
            : base(DALType)
        {
        }


        /// <summary>
        /// Cek ve Senetlerin tabloyla çalışan işlemleri için kullanılan POP temeli
        /// </summary>
        protected override void DoInit()
        {
            // Calls the parent set-up so its fields are registered first; this class adds no
            // fields of its own.
            base.DoInit();

        }
    }
}
