using System;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// Business object of an order (OrderEDAL) whose lines are SipKalemler.
    /// </summary>
    [Serializable]
    public class OrderProcessor : DocumentProcessor<OrderEDAL>
    {
        [NonSerialized]
        private SipKalemler fSipKalemler;

        public SipKalemler SipKalemler
        {
            get
            {
                // The field is not serialized, so a deserialized copy starts without it and
                // rebuilds it here from fData.Items on first use.
                if (RCCoreLib.NotAssigned(fSipKalemler))
                    fSipKalemler = new SipKalemler(fData.Items, fData);
                return fSipKalemler;
            }
        }

        public OrderProcessor() : base() { }

        public OrderProcessor(OrderEDAL dal) : base(dal) { }

        protected override IList Lines { get { return SipKalemler; } }

        /// <summary>
        /// This is the same fData.Items the SipKalemler wrapper is built on, so lines and rows stay
        /// matched.
        /// </summary>
        protected override NECODALRoot LinesDAL { get { return fData.Items; } }

        protected override object GetLineSerials(int lineIndex)
        {
            return SipKalemler[lineIndex].SipSerials;
        }

        protected override OrderEDAL GetNewEDAL()
        {
            return new OrderEDAL();
        }
    }
}
