using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Common;
using Dorlevel.UIService.Common;
using Dorlevel.POPS.Core.Common;
using System.Collections.Generic;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Common
{
    public class UINDSGridTSUI : UINDSGridUI<UINdsTSPOPS>
    {
        /// <summary>
        /// Gets catalog name of the DM class.<br/>
        /// If like Invoke() method will be used inside the UI class, the catalog xml file should exist on Dorlevel application.
        /// Catalogs.DM.&lt;DM_CLASS_NAME&gt;0<br/>
        /// The files are like above.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // This is the same catalog as NdsTSUI, but with the UINds POPS and grid.
            get { return Catalog.Catalogs.DM.Core.Common.NDSTS_DM; }
        }

        /// <summary>
        /// NDS_TS üzerinden; varsa, NDSGRD_UN alanları, verilen program, kullanıcı, bilgileri alır.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // These five columns lead the grid. base.GridColumns follows in its own order and
                // its SelectItem, BranchId, UserId, ModuleId and ProgramId are skipped.
                NECOPOP[] leading =
                {
                    NECOPOPS["SelectItem"],
                    NECOPOPS["BranchId"],
                    NECOPOPS["UserId"],
                    NECOPOPS["ModuleId"],
                    NECOPOPS["ProgramId"]
                };
                foreach (var pop in leading)
                {
                    yield return pop;
                }

                foreach (var colUI in base.GridColumns)
                {
                    if (System.Array.IndexOf(leading, colUI) >= 0)
                    {
                        continue;
                    }
                    yield return colUI;
                }
            }
        }
    }
}
