/*
 * Grid data manager for NLDVSFATDAL, inheriting everything from NLDVGridBaseFatDM.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class NLDVSFATGridDM : NLDVGridBaseFatDM<NLDVSFATDAL>
    {
    }
}
