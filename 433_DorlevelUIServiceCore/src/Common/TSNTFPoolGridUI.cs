using System.Collections.Generic;

using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common.NTF;

namespace Dorlevel.UIService.Core.Common
{
	/// <summary>
	/// Notification pool grid whose inherited message, status, category and registry calls all go
	/// to the type name below.
	/// </summary>
	public class TSNTFPoolGridUI : BaseNTFPoolGridUI<TSNTFPoolPOPS>
	{
		/// <summary>
		/// Create object type name to get view columns dynamically.
		/// </summary>
		public override string BusinessObjectTypeName
		{
			get { return Catalog.Catalogs.DM.Core.NTF.UINTFDM; }
		}

		/// <summary>
		/// Create user interface title.
		/// </summary>
		public override Dorlevel.Core.LanguageResource Caption
		{
			get { return new Dorlevel.Core.LanguageResource(3870); }
		}

		/// <summary>
		/// Returns the inherited column list unchanged.
		/// </summary>
		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				return base.GridColumns;
			}
		}
    }
}
