/*
 * Declares an empty generic base over NECODMRoot for TblKosulMasDAL types, plus a KosulMasDM
 * subclass that adds nothing.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public abstract class TblKosulMasDM<gtDAL>: NECODMRoot<gtDAL>
        where gtDAL : TblKosulMasDAL
    {
    }

    public class KosulMasDM : TblKosulMasDM<KosulMasDAL>
    {
        public KosulMasDM()
            : base()
        {
        }
    }

}
