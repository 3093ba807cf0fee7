/*
 * Data managers for TBLMSENPAR parameter records. TblMSenParDM plugs an empty MSenParValidator
 * into CekSenParBaseDM, so only DALBaseValidation's own behaviour applies. MSenParDM fixes the DAL
 * type to MSenParDAL.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class MSenParValidator<gtDAL> : Dorlevel.Database.DAL.DALBaseValidation<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TBLMSENPARDAL
    {
    }

    public abstract class TblMSenParDM<gtDAL> : CekSenParBaseDM<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TBLMSENPARDAL
    {
        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new MSenParValidator<gtDAL>();
        }
    }

    public class MSenParDM : TblMSenParDM<Dorlevel.DAL.Core.CheckPromissoryNotes.MSenParDAL> { }
}
