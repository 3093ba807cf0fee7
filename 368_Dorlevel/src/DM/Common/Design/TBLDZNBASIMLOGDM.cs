/*
 * Gives the TBLDZNBASIMLOGDAL table the base data-manager behaviour, adding nothing of its own.
 */
using Dorlevel.DAL.Common.Design;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using LogonDetail = Dorlevel.Database.LogonDetail;

namespace Dorlevel.DM.Common.Design
{
    public class TBLDZNBASIMLOGDM : NECODMRoot <TBLDZNBASIMLOGDAL>
    {
    }
}
