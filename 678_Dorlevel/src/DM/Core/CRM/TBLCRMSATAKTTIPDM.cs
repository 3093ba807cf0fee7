/*
 * Data manager for TBLCRMSATAKTTIPDAL records, inheriting everything from NECODMRoot.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSATAKTTIPDM : NECODMRoot<TBLCRMSATAKTTIPDAL>
    {
    }
}
