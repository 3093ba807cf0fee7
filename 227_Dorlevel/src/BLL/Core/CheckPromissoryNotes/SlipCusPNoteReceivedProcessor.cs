/*
 * Concrete processor for received customer promissory-note slips. It reports the received slip
 * type. After the promissory-note base preparation, it copies the header SlipNo into
 * ReceivedSlipNo of each row not in the Deleted state, then moves the cursor back to the first
 * row.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    [Serializable()]
    public class SlipCusPNoteReceivedProcessor : SlipCustomerPNoteProcessor
    {
        #region CTOR Region...

        public SlipCusPNoteReceivedProcessor() : base() { }

        public SlipCusPNoteReceivedProcessor(BordroMasMSenEDAL dalObject) : base(dalObject) { }

        #endregion

        #region  Property Region...

        public override char SlipType
        {
            // Fully qualified because within this class the bare name SlipType refers to the
            // overriding property rather than the enum.
            get { return new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Received).ObjectValue; }
        }

        #endregion

        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            BordroMasMSenEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMSenEDAL;

            lDalObject.Items.MoveFirst();

            while (!lDalObject.Items.EOF)
            {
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
