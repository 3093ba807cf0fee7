/*
 * Handles slips of company promissory notes that are given out: it reports the Issued slip type
 * and, while preparing data, copies the slip's number into IssuedSlipNo on every item row that is
 * not deleted. The item cursor is left on the first row when preparation ends.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System;
using System.Data;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    #region SlipCompPNoteIssuedProcessor
    [Serializable]
    public class SlipCompPNoteIssuedProcessor : SlipCompanyPNoteProcessor
    {
        #region Constructors
        public SlipCompPNoteIssuedProcessor()
            : base()
        {
        }
        public SlipCompPNoteIssuedProcessor(BordroMasBSenEDAL dalObject)
            : base(dalObject)
        {
        }
        #endregion

        #region SlipType
        public override char SlipType
        {
            get { return new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued).ObjectValue; }
        }
        #endregion

        #region DoPrepareData
        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            BordroMasBSenEDAL dterm = base.DoPrepareData(dalObject) as BordroMasBSenEDAL;
            dterm.Items.MoveFirst();
            while (!dterm.Items.EOF)
            {
                // Rows in the Deleted state are skipped and keep whatever IssuedSlipNo they
                // already had.
                if (dterm.Items.CurrentRow.RowState != DataRowState.Deleted)
                    dterm.Items.IssuedSlipNo = dterm.SlipNo;
                dterm.Items.MoveNext();
            }
            // Moves the cursor back to the first row, because the loop above leaves it at EOF.
            dterm.Items.MoveFirst();
            return dterm;
        }
        #endregion
    }
    #endregion
}
