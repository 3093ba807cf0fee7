/*
 * Closes KasaEkrBaseUI over KasaCariEkrPOPS. Its caption, business object type, parameter
 * accessors and receipt numbering all come from the base.
 */
using Dorlevel.UIService.Core.Cash;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.BLL.Core.Common;

namespace Dorlevel.UIService.Core.Cash
{
    public class KasaCariEkrUI : KasaEkrBaseUI<KasaCariEkrPOPS>
    {
    }
}
