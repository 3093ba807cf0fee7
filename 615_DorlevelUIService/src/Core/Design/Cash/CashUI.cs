/*
 * Cash printing screen that reports the cash input business object type and forwards print
 * requests to the business layer.
 */
using Dorlevel.Catalog;
using Dorlevel.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Design.Cash;
using Dorlevel.POPS.Core.Design.Cash;
using Dorlevel.UIService.Common.Design;

namespace Dorlevel.UIService.Core.Design.Cash
{
    public class CashUI :
        PrintingUI<
            CashPOPS,
            CashInputData>
    {
        public override LanguageResource Caption
        {
           get { return new LanguageResource(6, 305); }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.Design.CASH_IDM;
            }
        }

        /// <summary>
        /// Returns nothing and passes the sequence number and input data, in that order, to the
        /// business layer's Print method on the KASADM entry, not on the CASH_IDM type reported
        /// above.
        /// </summary>
        public void Print(int SeqNo, CashInputData PID)
        {
            InvokeBll(Catalogs.DM.Core.Cash.KASADM,
                "Print",
                SeqNo,
                PID);
        }
    }
}
