/*
 * Grid data manager for NLDVAIRSDAL; all of its behavior comes from NLDVGridBaseFatDM.
 */
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class NLDVAIRSGridDM : NLDVGridBaseFatDM<NLDVAIRSDAL>
    {
    }
}
