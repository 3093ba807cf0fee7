/*
 * Base for the Kasa master grids bound to KasaMasGridPOPS. It fixes the business object to
 * KASAMASGRIDDM, orders rows by CashMasterCode only and sets the caption. It also appends the
 * NeededCashParameters keys after the base keys, so derived grids can read settings such as
 * Core.FXSystem.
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
    public abstract class KasaMasGridBaseUI<gtPOPs> : InputGridNECOUI<gtPOPs>
        where gtPOPs : KasaMasGridPOPS
    {
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);

            list.AddRange(NeededCashParameters.GetParamList());
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Cash.KASAMASGRIDDM; }
        }

        /// <summary>
        /// Derived grids inherit this single sort column unless they override it.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["CashMasterCode"];
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6, 1161);
            }
        }
    }
}
