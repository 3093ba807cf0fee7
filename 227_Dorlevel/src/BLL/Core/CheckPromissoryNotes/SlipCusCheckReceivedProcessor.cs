/*
 * Concrete processor for received customer-check slips. It reports the received slip type. Once
 * the customer-check base preparation has run, it writes the header SlipNo into ReceivedSlipNo of
 * each row not in the Deleted state, then moves the cursor back to the first row.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    [Serializable()]
    public class SlipCusCheckReceivedProcessor : SlipCustomerCheckProcessor
    {
        #region CTOR Region...

        public SlipCusCheckReceivedProcessor() : base() { }

        public SlipCusCheckReceivedProcessor(BordroMasMCekEDAL dalObject) : base(dalObject) { }

        #endregion

        #region  Property Region...

        public override char SlipType
        {
            get { return new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Received).ObjectValue; }
        }

        #endregion

        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            BordroMasMCekEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMCekEDAL;

            lDalObject.Items.MoveFirst();

            while (!lDalObject.Items.EOF)
            {
                // Deleted rows are left as they are; every DoPrepareData override here uses this
                // same filter before writing to a row.
                if (lDalObject.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    lDalObject.Items.ReceivedSlipNo = lDalObject.SlipNo;
                }

                lDalObject.Items.MoveNext();
            }
            lDalObject.Items.MoveFirst();

            return lDalObject;
        }
    }
}
