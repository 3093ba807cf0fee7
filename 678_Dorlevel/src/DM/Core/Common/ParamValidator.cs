/*
 * Validation hooks for ParamDAL records. A new record starts with all ten level fields set to 0,
 * and before posting, the level count HS_SEV is checked against the range 1 to 10 through
 * RCCoreLib.Assert.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Common
{    
    /// <summary>
    /// ParamDM için DAL Validator
    /// </summary>
    public class ParamValidator<gtPrmDal> : DALBaseValidation<gtPrmDal>
        where gtPrmDal : ParamDAL
    {
        protected override void DoBeforePost(gtPrmDal dalObject)
        {
            // The base hook runs before the level-count check.
            base.DoBeforePost(dalObject);
            RCCoreLib.Assert(dalObject.HS_SEV < 1 || dalObject.HS_SEV > 10, "Level Count must be between 1 and 10.");
        }
        protected override void DoAfterNewRecord(gtPrmDal persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.Levels1 = 0;
            persistObject.Levels2 = 0;
            persistObject.Levels3 = 0;
            persistObject.Levels4 = 0;
            persistObject.Levels5 = 0;
            persistObject.Levels6 = 0;
            persistObject.Levels7 = 0;
            persistObject.Levels8 = 0;
            persistObject.Levels9 = 0;
            persistObject.Levels10 = 0;
        }
    }
}
