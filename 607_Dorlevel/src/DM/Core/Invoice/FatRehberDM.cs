/*
 * Data manager for FatRehberDAL that adds nothing to its NECODMRoot base.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class FatRehberDM : NECODMRoot<FatRehberDAL>
    {
        
    }
}
