/*
 * Prepares an issued customer-check slip whose checks go to collection. The inherited preparation
 * stamps the issued slip number first; then each row not in the Deleted state gets PlaceCode
 * Collection and fixed SC_VERYCM and ReceivedPlace values.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
	[Serializable()]
	public class SlipCusCheckIssuedCollectionProcessor : SlipCusCheckIssuedProcessor
	{
		#region CTOR Region...

		public SlipCusCheckIssuedCollectionProcessor() : base() { }

		public SlipCusCheckIssuedCollectionProcessor(BordroMasMCekEDAL dalObject) : base(dalObject) { }

		#endregion

		protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
		{
			BordroMasMCekEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMCekEDAL;

			lDalObject.Items.MoveFirst();

			while (!lDalObject.Items.EOF)
			{
				if (lDalObject.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
				{
					lDalObject.Items.PlaceCode = PlaceType.Collection;
					lDalObject.Items.SC_VERYCM = 'E';
					lDalObject.Items.ReceivedPlace = 2;
				}

				lDalObject.Items.MoveNext();
			}
			// Leaves the cursor on the first row, as the base preparation also does, for whatever
			// reads Items next.
			lDalObject.Items.MoveFirst();

			return lDalObject;
		}
	}
}
