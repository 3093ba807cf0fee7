/*
 * Grid data manager for NLDVSIRSDAL, inheriting everything from NLDVGridBaseFatDM.
 */
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class NLDVSIRSGridDM : NLDVGridBaseFatDM<NLDVSIRSDAL>
    {
    }
}
