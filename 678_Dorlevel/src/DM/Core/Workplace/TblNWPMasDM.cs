/*
 * Binds the workplace base data manager to TBLNWPMasDAL, mapped with the NONE command setting.
 */
using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.DAL.Core.Workplace;
using Dorlevel.DM.Workplace;

namespace Dorlevel.DM.Core.Workplace
{
    [EntityMapping(WBECommand = Database.RCCommand.WBECommand.NONE)]
    public class TblNWPMasDM: TblNWPMasBaseDM<TBLNWPMasDAL>
    {
    }
}
