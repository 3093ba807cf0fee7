/*
 * Replaces the default painting of color box elements with a box in the linked
 * TabbedColorSelector's current color, read afresh on each paint.
 */
using Infragistics.Win;

namespace Infragistics.Web.AppStyling
{
    class ColorPickerDrawFilter : Infragistics.Win.IUIElementDrawFilter
	{
		private TabbedColorSelector colorSelectorDropDown;

		internal ColorPickerDrawFilter(TabbedColorSelector colorSelectorDropDown)
		{
			this.colorSelectorDropDown = colorSelectorDropDown;
		}

		#region IUIElementDrawFilter Members

		Infragistics.Win.DrawPhase Infragistics.Win.IUIElementDrawFilter.GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			// Only color box elements are intercepted, and only in the phase before they draw
			// themselves.
			if (drawParams.Element is Infragistics.Win.ColorBoxUIElement)
				return DrawPhase.BeforeDrawElement;

			return DrawPhase.None;
		}

		bool Infragistics.Win.IUIElementDrawFilter.DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			Utils.DrawColorBox(drawParams, this.colorSelectorDropDown.Color);

			// Returning true in the before phase reports the element as drawn, so its default box
			// is not painted.
			return true;
		}

		#endregion
	}
}
