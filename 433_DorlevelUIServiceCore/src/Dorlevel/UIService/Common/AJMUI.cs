/*
 * NECOUI wrapper for AJMPOPS that gives an empty business object type name and a null caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;

namespace Dorlevel.UIService.Common
{
	public sealed class AJMUI : NECOUI<AJMPOPS>
	{
		#region NECOUI Members

		public override string BusinessObjectTypeName
		{
			get { return ""; }
		}

		public override LanguageResource Caption
		{
			get { return null; }
		}

		#endregion
	}
}
