/*
 * Parameterless delegate that returns a KasaMasDAL object holding full cash definition info.
 */
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate KasaMasDAL OnGetFullCashDefInfoHandler();
}
