/*
 * Exposes the DekoMas business object to the user interface in two ways. DekoMasUI is a service
 * over DekoMasPOPS bound to the DekoMasDM catalog name, and DekoMasGridUI is an input grid over
 * UIDekoMasPOPS bound to UIDekoMasDM. Both take their caption from the same Forms resource entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Statement;
using Dorlevel.POPS.Core.Statement;
using Dorlevel.DAL.Core.Statement;

namespace Dorlevel.UIService.Core.Statement
{
	/// <summary>
	/// DekoMas servislerini sunan servis sınıfı.
	/// </summary>
	public class DekoMasUI : TSNECOUI<DekoMasPOPS>
	{
		#region Properties
		/// <summary>
		/// Business Service'in türünü içeren Type.FullName bilgisi döner.
		/// </summary>
		public override string BusinessObjectTypeName
		{
			get
			{
				return DekoMasDM;
			}
		}
		/// <summary>
		/// Bu servisin başlığı.
		/// </summary>
		public override LanguageResource Caption
		{
			get { return new LanguageResource((int)ResFileIDs.Forms, 1322); }
		}
		#endregion
	}
	/// <summary>
	/// Uses UIDekoMasPOPS and UIDekoMasDM rather than the non-UI pair that DekoMasUI uses.
	/// </summary>
	public class DekoMasGridUI:InputGridNECOUI<UIDekoMasPOPS>
	{
		public override LanguageResource Caption
		{
			get { return new LanguageResource((int)ResFileIDs.Forms,1322); }
		}

		public override string BusinessObjectTypeName
		{
			get { return UIDekoMasDM; }
		}

		/// <summary>
		/// Columns are yielded lazily, one NECOPOPS lookup per step, and the order of the yield
		/// statements sets the column order in the grid.
		/// </summary>
		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				yield return this.NECOPOPS["SelectItem"];
				yield return this.NECOPOPS["IncKeyNo"];
				yield return this.NECOPOPS["SerialNo"];
				yield return this.NECOPOPS["StatementID"];
			}
		}
	}
}
