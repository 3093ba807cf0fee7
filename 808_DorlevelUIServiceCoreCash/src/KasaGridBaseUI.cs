/*
 * Base for the Kasa input grids over a KasaEkrBasePOPS type. It sets the grid caption and, like
 * KasaEkrBaseUI, appends the NeededCashParameters keys after the base keys, so subclasses can read
 * cash settings from Parameters.
 */
using System.Collections.Generic;

using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.POPS.Core.Cash;

using Dorlevel.UIService.Core.Cash;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Cash
{
    public abstract class KasaGridBaseUI<gtPOPs> : InputGridNECOUI<gtPOPs>
        where gtPOPs : KasaEkrBasePOPS
    {
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6, 1162);
            }
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);

            list.AddRange(NeededCashParameters.GetParamList());
        }
    }
}
