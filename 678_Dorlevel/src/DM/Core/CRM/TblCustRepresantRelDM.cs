/*
 * Empty data manager over TBLCRMSKYTEMSILCIDAL rows; all behaviour comes from the WFDM base.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    public class TblCustRepresantRelDM : Dorlevel.Database.DAL.WFDM<TBLCRMSKYTEMSILCIDAL>
    {       

    }
}
