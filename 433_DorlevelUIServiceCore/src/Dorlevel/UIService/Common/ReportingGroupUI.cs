/*
 * Gives every reporting group grid the same display columns, CODE and DEFINITION_. For input it
 * puts ACTIVE ahead of them when that field is present.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Common;

namespace Dorlevel.UIService.Common
{
    public abstract class ReportingGroupUI<P, D> : InputGridNECOUI<P> where P : ReportingGroupPOPS<D> where D : ReportingGroupDAL
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["CODE"];
                yield return this.NECOPOPS["DEFINITION_"];
            }
        }

        public override IEnumerable<NECOPOP> GridInputColumns
        {
            get
            {
                 NECOPOP active;

                // The && short-circuits, so the indexer is not touched when CheckInfo reports no
                // ACTIVE field. A null lookup is also skipped. Example: with ACTIVE present the
                // input columns are ACTIVE, CODE and DEFINITION_; without it, only CODE and
                // DEFINITION_.
                if(this.NECOPOPS.CheckInfo("ACTIVE") && (active=this.NECOPOPS["ACTIVE"])!=null)
                    yield return active;
                yield return this.NECOPOPS["CODE"];
                yield return this.NECOPOPS["DEFINITION_"];

            }
        }
    }
}
