/*
 * Binds IHRGUMRUKCUMASPOP to the TSNECOUI base and gives it a catalog type name, a caption and a
 * parameter-key hook.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Common;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
    public class IHRGUMRUKCUMASUI : TSNECOUI<IHRGUMRUKCUMASPOP>
    {
        public override string BusinessObjectTypeName => Catalogs.DM.Core.Invoice.EXPORT_IHRGUMRUKCUMASDM;
        /// <summary>
        /// Each read builds a new resource from the pair (4, 0), like the other TSNECOUI screens
        /// here.
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(4, 0);
            }
        }

        /// <summary>
        /// Hands the list to the base unchanged and adds no keys of its own.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
        }

    }
}
