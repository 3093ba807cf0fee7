/*
 * Prepares an issued customer-check slip whose checks are given as guarantee. After the base
 * override copies the slip number into IssuedSlipNo, each row not in the Deleted state is stamped
 * with PlaceCode Guarantee and the fixed SC_VERYCM and ReceivedPlace values, and the cursor is
 * rewound.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    [Serializable()]
    public class SlipCusCheckIssuedGuaranteeProcessor : SlipCusCheckIssuedProcessor
    {
        #region CTOR Region...

        public SlipCusCheckIssuedGuaranteeProcessor() : base() { }

        public SlipCusCheckIssuedGuaranteeProcessor(BordroMasMCekEDAL dalObject) : base(dalObject) { }

        #endregion

        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // The as cast yields null for any other DAL type, so this relies on the base chain
            // returning a BordroMasMCekEDAL; otherwise the MoveFirst call fails on a null
            // reference.
            BordroMasMCekEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMCekEDAL;

            lDalObject.Items.MoveFirst();

            while (!lDalObject.Items.EOF)
            {
                if (lDalObject.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    lDalObject.Items.PlaceCode = PlaceType.Guarantee;
                    lDalObject.Items.SC_VERYCM = 'E';
                    lDalObject.Items.ReceivedPlace = 2;
                }

                lDalObject.Items.MoveNext();
            }
            lDalObject.Items.MoveFirst();

            return lDalObject;
        }
    }
}
