/*
 * Declares a data-manager class for TBLPROJESIRKET records that adds nothing to its WFDM base.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Accounting;
namespace Dorlevel.DM.Core.Accounting
{
    public class TBLProjeSirketDM : WFDM<TBLPROJESIRKET>
    {
    }
}
