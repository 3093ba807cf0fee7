/*
 * Turns one NDesignField into an absolutely positioned ASP.NET Label, copying size, color, CSS
 * class and position into control properties and inline style.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

namespace RCDesign
{
    public static class FieldCreator2
    {
        public static Label CreateField(NDesignField d)
        {
            // The label text is the field ID, not its Text property.
            Label label = new Label();
            label.Height = d.Height;
            label.Width = d.Width;
            label.ID = d.ID;
            label.Text = d.ID;
            // Color.FromName does not throw on an unknown name; it returns a color that is not a
            // known color.
            label.BackColor = Color.FromName(d.BackColor);
            label.CssClass = d.CssClass;
            label.Style.Add("POSITION", "absolute");
            // Sizes are written again as pixel styles. For example, Left 150 and Top 50 give
            // "LEFT: 150px" and "TOP: 50px".
            label.Style.Add("HEIGHT", d.Height.ToString() + "px");
            label.Style.Add("WIDTH", d.Width.ToString() + "px");
            label.Style.Add("LEFT", d.Left.ToString() + "px");
            label.Style.Add("TOP", d.Top.ToString() + "px");
            return label;
        }
    }
}
