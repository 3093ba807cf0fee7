/*
 * Grid data manager for NLDVAFATDAL that inherits the type-column captions of NLDVGridBaseFatDM.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class NLDVAFATGridDM : NLDVGridBaseFatDM<NLDVAFATDAL>
    {
    }
}
