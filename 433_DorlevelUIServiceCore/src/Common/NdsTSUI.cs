/*
 * Points the TblNdsUI parameter-group grid at the NDSTS_DM catalog entry. The nineteen columns and
 * the caption come unchanged from TblNdsUI, so only the catalog target differs.
 */
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;

namespace Dorlevel.UIService.Core.Common
{
    /// <summary>
    /// Parametre grubu sorgularında nds bilgilerinin okuunması
    /// </summary>
    public class NdsTSUI : TblNdsUI<NdsTSPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Common.NDSTS_DM; }
        }
    }
}
