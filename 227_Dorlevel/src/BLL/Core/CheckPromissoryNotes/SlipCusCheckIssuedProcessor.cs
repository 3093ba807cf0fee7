/*
 * Abstract base for issued customer-check slips, extended by the collection, giro and guarantee
 * processors. It reports the issued slip type. During preparation, after the customer-check base
 * has run, it copies the header SlipNo into IssuedSlipNo of each row not in the Deleted state,
 * then rewinds the cursor.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    [Serializable()]
    public abstract class SlipCusCheckIssuedProcessor : SlipCustomerCheckProcessor
    {
        #region CTOR Region...

        public SlipCusCheckIssuedProcessor() : base() { }

        public SlipCusCheckIssuedProcessor(BordroMasMCekEDAL dalObject) : base(dalObject) { }

        #endregion

        #region  Property Region...

        public override char SlipType
        {
            // Written with the full namespace because inside this class the bare name SlipType
            // refers to the property itself, not to the enum.
            get { return new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued).ObjectValue; }
        }

        #endregion

        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            BordroMasMCekEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMCekEDAL;

            lDalObject.Items.MoveFirst();

            while (!lDalObject.Items.EOF)
            {
                if (lDalObject.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    lDalObject.Items.IssuedSlipNo = lDalObject.SlipNo;
                }

                lDalObject.Items.MoveNext();
            }
            lDalObject.Items.MoveFirst();

            return lDalObject;
        }
    }
}
