/*
 * Closes KasaEkrBaseUI over KasaMuhtelifEkrPOPS and inherits its parameter, caption and
 * receipt-number behaviour unchanged.
 */
using Dorlevel.POPS.Core.Cash;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.BLL.Core.Common;

namespace Dorlevel.UIService.Core.Cash
{
    public class KasaMuhtelifEkrUI : KasaEkrBaseUI<KasaMuhtelifEkrPOPS>
    {
    }
}
