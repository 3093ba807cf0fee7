/*
 * Builds a progress overlay as an ASP.NET template. The message and image URL are fixed in the
 * constructor and reused each time InstantiateIn runs. InstantiateIn adds a full-size translucent
 * black panel to the container, then a white box at 30% from the top and 40% from the left, 20%
 * wide. The white box holds a centred three-row table: the message label, a blank spacer row, then
 * the image.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.ASPxLib;

namespace Dorlevel.WEB.UI.Common
{
    public class ProgressTmplt : ITemplate
    {
        private String fInfoMsg = "";
        private String fImgURL = "";

        public ProgressTmplt(String InfoMsg, String ImgURL)
        {
            fInfoMsg = InfoMsg;
            fImgURL = ImgURL;
        }

        public void InstantiateIn(Control container)
        {
            Panel p = new Panel();
            p.Style.Add("position", "absolute");
            p.Style.Add("top", "0px");
            p.Style.Add("bottom", "0px");
            p.Style.Add("left", "0px");
            p.Style.Add("right", "0px");
            p.Style.Add("overflow", "hidden");
            p.Style.Add("padding", "0");
            p.Style.Add("margin", "0");
            p.Style.Add("background-color", "#000");
            // The old IE "filter" form and the standard "opacity" form both give the same 30%
            // opacity, so the dimming looks alike in both kinds of browser.
            p.Style.Add("filter", "alpha(opacity=30)");
            p.Style.Add("opacity", "0.3");
            p.Style.Add("z-index", "1001");
            container.Controls.Add(p);

            Panel p2 = new Panel();
            p2.Style.Add("position", "absolute");
            p2.Style.Add("top", "30%");
            p2.Style.Add("left", "40%");
            p2.Style.Add("padding", "15px");
            p2.Style.Add("width", "20%");
            // Both panels share z-index 1001, so p2 paints above the dark layer only because it is
            // added to the container after p.
            p2.Style.Add("z-index", "1001");
            p2.Style.Add("background-color", "#fff");
            container.Controls.Add(p2);

            Label l = new Label();
            l.Text = fInfoMsg;

            Table t = ASPTable.AddTable(Unit.Percentage(100));
            t.Attributes.Add("align", "center");
            t.Attributes.Add("valign", "middle");

            p2.Controls.Add(t);

            TableRow row = ASPTable.AddRow(t);
            TableCell cell = ASPTable.AddCell(row, "", HorizontalAlign.Center);
            cell.Controls.Add(l);

            row = ASPTable.AddRow(t);
            // The non-breaking space keeps this spacer row from collapsing between the message and
            // the image.
            cell = ASPTable.AddCell(row, "&nbsp;");

            Image img = new Image();
            img.ImageUrl = fImgURL;

            row = ASPTable.AddRow(t);
            cell = ASPTable.AddCell(row, "", HorizontalAlign.Center);
            cell.Controls.Add(img);
        }

    }
}
