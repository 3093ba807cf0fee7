using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms.Design;
using Infragistics.Win.Design;


namespace Infragistics.Web.AppStyling
{
	internal class StateEditorSegmentDesigner : UltraControlDesigner
	{
		/// <summary>
		/// Keeps every base rule except the sizing flags, so the designer shows no resize handles
		/// while other rules stay as given.
		/// </summary>
		public override SelectionRules SelectionRules
		{
			get
			{
				// prevent the user from resizing the user control.
				// first get the normal selection flags
				SelectionRules rules = base.SelectionRules;
			
				// then create a mask to remove the Sizeable flags
				SelectionRules mask =  SelectionRules.AllSizeable;
			
				// now strip-off the disallowed flags
				return  rules &~ mask;
			}
		}
	}
}
