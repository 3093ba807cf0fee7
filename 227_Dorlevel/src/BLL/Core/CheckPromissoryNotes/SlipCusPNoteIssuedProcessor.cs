/*
 * Abstract base for issued customer promissory-note slips, the note counterpart of the issued
 * check processor. It reports the issued slip type. It fills IssuedSlipNo of each row not in the
 * Deleted state from the header SlipNo, after the promissory-note base preparation has run.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    [Serializable()]
    public abstract class SlipCusPNoteIssuedProcessor : SlipCustomerPNoteProcessor
    {
        #region CTOR Region...

        public SlipCusPNoteIssuedProcessor() : base() { }

        public SlipCusPNoteIssuedProcessor(BordroMasMSenEDAL dalObject) : base(dalObject) { }

        #endregion

        #region  Property Region...

        public override char SlipType
        {
            get { return new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued).ObjectValue; }
        }

        #endregion
        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // The as cast gives null for any other DAL type, so the base preparation must return a
            // BordroMasMSenEDAL for the loop below to work.
            BordroMasMSenEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMSenEDAL;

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
