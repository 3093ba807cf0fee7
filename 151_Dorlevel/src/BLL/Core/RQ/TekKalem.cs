using System;
using System.Data;
using Dorlevel.BLL.Core.Invoice;
using Dorlevel.DAL.Core.RQ;

namespace Dorlevel.BLL.Core.RQ
{
    /// <summary>
    /// One quotation/request line: an item line over a row of the TEKLIFTRAEDAL table, with its
    /// serials.
    /// </summary>
    [Serializable]
    public class TekKalem : Kalem
    {
        [NonSerialized]
        private TekSerials fTekSerials;

        public TekKalem(TEKLIFTRAEDAL tekliftraEDAL, DataRow itemRow)
            : base(itemRow)
        {
        }

        public TekSerials TekSerials
        {
            get
            {
                if (fTekSerials == null)
                    fTekSerials = new TekSerials(this);
                return fTekSerials;
            }
        }
    }
}
