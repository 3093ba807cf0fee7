/*
 * Paints a color box over each list view item's image, after the image itself is drawn. The color
 * comes from the Tag of the UltraListViewItem that owns the element.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.AppStyling;

namespace Infragistics.Web.AppStyling
{
    class ListViewDrawFilter : Infragistics.Win.IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Members

        Infragistics.Win.DrawPhase Infragistics.Win.IUIElementDrawFilter.GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
        {
            // Only image elements are filtered, and only after their own drawing, so the box lies
            // on top of the image.
            if (drawParams.Element is Infragistics.Win.ImageUIElement)
                return DrawPhase.AfterDrawElement;

            return DrawPhase.None;
        }

        bool Infragistics.Win.IUIElementDrawFilter.DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
        {
            // The item is found through the element's context, and its Tag must hold a boxed
            // Color, since the unboxing cast accepts nothing else.
            Infragistics.Win.UltraWinListView.UltraListViewItem item = drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinListView.UltraListViewItem)) as Infragistics.Win.UltraWinListView.UltraListViewItem;
            System.Drawing.Color color = (System.Drawing.Color)item.Tag;
            Utils.DrawColorBox(drawParams, color);

            return true;
        }

        #endregion
    }
}
