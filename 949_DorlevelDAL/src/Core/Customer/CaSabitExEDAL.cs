/*
 * Adds a supplemental CASABITEKDAL to CaSabitExDAL. It is read through extended property id 1 from
 * the base's object fields and declared with zero-to-single cardinality.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
	[System.Serializable]
	public class CaSabitExEDAL : CaSabitExDAL
	{

		[NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
		public CASABITEKDAL Supplemental { 
			get { 
				return base.GetFieldObjectValue<CASABITEKDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
			} 
		}

		public CaSabitExEDAL() : base() { }
	}
}
