/*
 * Prepares an issued customer-check slip whose checks go to giro, in the same way as the
 * collection and guarantee processors but with PlaceType.Giro. The base override first copies the
 * slip number into each row's IssuedSlipNo.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
	[Serializable()]
	public class SlipCusCheckIssuedGiroProcessor : SlipCusCheckIssuedProcessor
	{
		#region CTOR Region...

		public SlipCusCheckIssuedGiroProcessor() : base() { }

		public SlipCusCheckIssuedGiroProcessor(BordroMasMCekEDAL dalObject) : base(dalObject) { }

		#endregion

		protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
		{
			BordroMasMCekEDAL lDalObject = base.DoPrepareData(dalObject) as BordroMasMCekEDAL;

			lDalObject.Items.MoveFirst();

			while (!lDalObject.Items.EOF)
			{
				if (lDalObject.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
				{
					// Only PlaceCode differs between the three issued-check processors; SC_VERYCM
					// 'E' and ReceivedPlace 2 are the same in each.
					lDalObject.Items.PlaceCode = PlaceType.Giro;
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
