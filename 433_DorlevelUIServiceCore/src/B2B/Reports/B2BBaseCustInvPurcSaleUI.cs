/*
 * Supplies the caption of a B2B report screen built on B2BFilterUI. Its page properties type is
 * B2BBaseCustInvPurchSalePOPS over IFDOfB2BBaseCustInv, the same type given as B2BFilterUI's
 * second argument.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B.Reports;

namespace Dorlevel.UIService.Core.B2B.Reports
{
    public class B2BBaseCustInvPurcSaleUI : B2BFilterUI<B2BBaseCustInvPurchSalePOPS<IFDOfB2BBaseCustInv>, IFDOfB2BBaseCustInv>
    {
        public override string BusinessObjectTypeName
        {
            get { throw new NotImplementedException(); }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(44, 0); }
        }
    }
}
