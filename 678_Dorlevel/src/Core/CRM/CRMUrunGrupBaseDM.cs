/*
 * Generic data manager base with no members of its own, limited to TBLCRMUrunGrupBaseDAL record
 * types.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.Core.CRM
{
    public class CRMUrunGrupBaseDM<gtDAL> : WFDM<gtDAL>
            where gtDAL : TBLCRMUrunGrupBaseDAL
    {
    }

}
