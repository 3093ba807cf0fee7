using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// MCEK tablosunu işleyebilmek için kullanılan POPS'tur
    /// </summary>
    public class TblMCekPOPS : TblCekSenBasePOPS
    {
        /// <summary>
        /// MCEK tablosunu işleyebilmek için kullanılan POPS'tur
        /// </summary>
        public TblMCekPOPS()
            : base(typeof(Dorlevel.DAL.Core.CheckPromissoryNotes.TblMCekDAL))
        {

        }
    }
}
