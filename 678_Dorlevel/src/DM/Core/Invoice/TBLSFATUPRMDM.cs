/*
 * Data manager for TBLSFATUPRM records, with select-only, session-cached mapping and nothing
 * beyond its base.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    [EntityMapping(ParameterKey = Dorlevel.Database.LogonDetail.SESSION_BASED_CACHE_KEY, WBECommand = Database.RCCommand.WBECommand.SELECT)]
    public class TBLSFATUPRMDM : NECODMRoot<TBLSFATUPRM>
    {
        
    }
}
