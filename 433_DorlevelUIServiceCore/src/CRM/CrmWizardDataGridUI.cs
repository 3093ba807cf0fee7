/*
 * Input grid for CRM wizard data that lists five columns looked up by property name.
 */
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CRM
{
	public class CrmWizardDataGridUI : InputGridNECOUI<UICrmWizardDataPOPS>
	{
		#region Metadata

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.DM.Core.CRM.CRM_UICRMWIZARDATADM; }
		}

		public override LanguageResource Caption
		{
			get { return new LanguageResource(42, 0); }
		}

		/// <summary>
		/// Columns are fetched by name string, so renaming a POPS property needs a matching change
		/// here; SelectRecord comes first, in the leftmost position.
		/// </summary>
		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				yield return NECOPOPS["SelectRecord"];

				yield return NECOPOPS["RecordTypeAsString"];
				yield return NECOPOPS["Description"];
				yield return NECOPOPS["UserName"];
				yield return NECOPOPS["InsertDateTime"];
			}
		}

		#endregion
	}
}
