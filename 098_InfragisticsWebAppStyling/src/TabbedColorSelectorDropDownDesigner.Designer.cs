using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Infragistics.Web.AppStyling
{
	class TabbedColorSelectorDropDownDesigner : Infragistics.Win.UltraControlDesigner
	{
		public override System.Windows.Forms.Design.SelectionRules SelectionRules
		{
			get
			{
				System.Windows.Forms.Design.SelectionRules selectionRules = base.SelectionRules;
				selectionRules = selectionRules & ~(System.Windows.Forms.Design.SelectionRules.AllSizeable);

				return selectionRules;
			}
		}
	}
}
