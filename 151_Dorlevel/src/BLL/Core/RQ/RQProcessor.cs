using System;
using System.Collections;
using Dorlevel.BLL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Database.DAL;

namespace Dorlevel.BLL.Core.RQ
{
    /// <summary>
    /// Business object of a quotation or request (TEKLIFMASEDAL) whose lines are TekKalemler.
    /// </summary>
    [Serializable]
    public class RQProcessor : DocumentProcessor<TEKLIFMASEDAL>
    {
        /// <summary>
        /// The item wrapper is excluded from serialization, so it has to be rebuilt from fData when
        /// it is next read.
        /// </summary>
        [NonSerialized]
        private TekKalemler fTekKalemler;

        public TekKalemler TekKalemler
        {
            get
            {
                // Build the wrapper over fData.Items and fData here, so Lines and GetLineSerials
                // always reach it through this property.
                if (RCCoreLib.NotAssigned(fTekKalemler))
                    fTekKalemler = new TekKalemler(fData.Items, fData);
                return fTekKalemler;
            }
        }

        public RQProcessor() : base() { }

        public RQProcessor(TEKLIFMASEDAL dal) : base(dal) { }

        /// <summary>
        /// Lines wraps the same fData.Items that LinesDAL returns, so the two stay index-aligned.
        /// </summary>
        protected override IList Lines { get { return TekKalemler; } }

        protected override NECODALRoot LinesDAL { get { return fData.Items; } }

        protected override object GetLineSerials(int lineIndex)
        {
            return TekKalemler[lineIndex].TekSerials;
        }

        protected override TEKLIFMASEDAL GetNewEDAL()
        {
            return new TEKLIFMASEDAL();
        }
    }
}
