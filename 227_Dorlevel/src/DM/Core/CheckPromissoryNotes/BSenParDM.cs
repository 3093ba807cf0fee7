/*
 * Data managers for TBLBSENPAR parameter records. TblBSenParDM plugs an empty BSenParValidator
 * into CekSenParBaseDM, so inserts and updates get only what DALBaseValidation does by itself.
 * BSenParDM fixes the DAL type to BSenParDAL.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class BSenParValidator<gtDAL> : Dorlevel.Database.DAL.DALBaseValidation<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TBLBSENPARDAL
    {
    }

    public abstract class TblBSenParDM<gtDAL> : CekSenParBaseDM<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TBLBSENPARDAL
    {
        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BSenParValidator<gtDAL>();
        }
    }

    public class BSenParDM : TblBSenParDM<Dorlevel.DAL.Core.CheckPromissoryNotes.BSenParDAL> { }
}
