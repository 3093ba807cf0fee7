/*
 * Maps the TBLSTOKFIATKOD price-code table onto an abstract DAL row class and exposes
 * StokFiatKodDAL for STOKFIATKOD. Fields 1 to 6 carry the code, description, group, margin and
 * flags, and EntityId at 1011 backs IEntityStdColumn; there are no insert or update audit fields.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
namespace Dorlevel.DAL.Core.Inventory
{
// TBLSTOKFIATKOD
[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKFIATKOD", "TBLSTOKFIATKOD", new Int32[]{1})]
[Serializable]
public abstract class TblStokFiatKodDAL : NECODALRoot, IEntityStdColumn, IDALSystemFields
{
		// Fiyat Kodu
		//
		[NECODALProperty(1, "FIYATKODU")]
		public string Code
		{
			// Field 1 is the index named in the class attribute's array {1}.
			get { return GetFieldStringValue(1); }
			set { SetFieldValue(1, value); }
		}

		// Aciklama
		//
		[NECODALProperty(2, "ACIKLAMA")]
		public string Description
		{
			get { return GetFieldStringValue(2); }
			set { SetFieldValue(2, value); }
		}

		// Sorumlu Grup
		//
		[NECODALProperty(3, "SORUMLUGRUP")]
		public string ResponsibleGroupCode
		{
			get { return GetFieldStringValue(3); }
			set { SetFieldValue(3, value); }
		}

		// Kar Marji
		//
		[NECODALProperty(4, "KARMARJI")]
		public double ProfitMargin
		{
			// ProfitMargin is stored as given, with no range or sign check here.
			get { return GetFieldDoubleValue(4); }
			set { SetFieldValue(4, value); }
		}

		// Alt Ust
		//
		[NECODALProperty(5, "ALT_UST")]
		public char UpDown
		{
			get { return GetFieldCharValue(5); }
			set { SetFieldValue(5, value); }
		}

		// Satis Fiat KDV Dahil
		//
		[NECODALProperty(6, "SATISFIATKDVDAHIL")]
		public string VATAddedSalesPrice
		{
			// VATAddedSalesPrice holds a string column, not a number, while UpDown next to it is a
			// single char.
			get { return GetFieldStringValue(6); }
			set { SetFieldValue(6, value); }
		}

		[Entity]
		public int EntityId
		{
			get { return GetFieldIntegerValue(1011); }
			set { SetFieldValue(1011, value); }
		}

	}
//STOKFIATKOD
//
[NECODALClass(PackageType.TEMELSET, 0, "STOKFIATKOD", "STOKFIATKOD", new Int32[]{1})]
public class StokFiatKodDAL : TblStokFiatKodDAL
{ }
}
