/*
 * Gives every check and promissory note table manager the TblCekSenBaseValidation for its own DAL
 * type. TblBCekDM binds it to TblBCekDAL.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public abstract class TblCekSenBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblCekSenBaseDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblCekSenBaseValidation<gtDAL>();
        }
    }

    public class TblBCekDM : TblCekSenBaseDM<TblBCekDAL>
    {
    }
}
