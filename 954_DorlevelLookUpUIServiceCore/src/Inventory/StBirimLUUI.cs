/*
 * Configures a lookup grid over StBirimPOPS. It shows four NECOPOPS entries as columns, orders
 * rows by ScaleUnit, and overrides column sizing so that only the ScaleUnit column gets a fixed
 * width.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Design;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class StBirimLUUI : LookupUI<StBirimPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(4,2074);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["ScaleUnit"];
                yield return this.NECOPOPS["Description"];
                yield return this.NECOPOPS["Numerator"];
                // The key is spelled Denimator and must match the NECOPOPS entry with that exact
                // spelling.
                yield return this.NECOPOPS["Denimator"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["ScaleUnit"];
            }
        }

        /// <summary>
        /// Called with each column's NECOPOP, this returns its width. For example, the ScaleUnit
        /// column gets 50 pixels, and Description falls through to the base sizing.
        /// </summary>
        protected override Unit OnColumnSize(NECOPOP pop)
        {
            switch (pop.POPKey)
            {
                // The string switch is case-sensitive, so any other spelling of the key falls
                // through to the base size.
                case "ScaleUnit":
                    return new Unit(50,UnitType.Pixel);
            }
            return base.OnColumnSize(pop);
        }
    }
}
