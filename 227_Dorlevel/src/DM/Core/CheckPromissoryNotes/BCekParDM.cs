/*
 * Wires BCekParValidator, which adds nothing to DALBaseValidation, in as the validation instance
 * for BCekPar data managers; BCekParDM fixes the DAL type to BCekParDAL.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    using Database.DAL;
    using Database.SQLQuery;

    public class BCekParValidator<gtDal> : DALBaseValidation<gtDal>
        where gtDal : TBLBCEKPARDAL
    {
    }

    public abstract class TblBCekParDM<gtDAL> : CekSenParBaseDM<gtDAL>
        where gtDAL : TBLBCEKPARDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BCekParValidator<gtDAL>();
        }
    }

    public class BCekParDM : TblBCekParDM<BCekParDAL>
    {
    }
}
