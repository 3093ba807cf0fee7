/*
 * Workflow data manager for TBLCRMSikayetDelegeDAL records, with no members of its own.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSikayetDelegeDM : WFDM<TBLCRMSikayetDelegeDAL>
    {
    }
}
