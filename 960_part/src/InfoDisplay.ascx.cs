/*
 * Renders a caption and a value into the tblVerticalDisplay table at pre-render time, using
 * properties kept in ViewState so they persist across postbacks. OnPreRender supplies default CSS
 * class names when none are set. It then builds one cell for the caption and one for the value,
 * each with its optional inline style and class. Finally it adds them to the table, either as two
 * stacked rows or as one row holding both cells.
 */
#region Using Directives

using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

#endregion

[BWFCommonProgramAttribute()]
[BWFCommonModuleAttribute()]
public partial class NUserControls_NPCommon_InfoDisplay : Dorlevel.WEB.UI.RCBusinessUserControl
{
    public enum DisplayTypes
    {
        Vertical,
        Horizontal
    }
    public string Caption
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "Caption"); }
        set { ViewState["Caption"] = value; }
    }

    public string Value
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "Value"); }
        set { ViewState["Value"] = value; }
    }

    public string CaptionStyle
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CaptionStyle"); }
        set { ViewState["CaptionStyle"] = value; }
    }

    public string CaptionCssClass
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CaptionCssClass"); }
        set { ViewState["CaptionCssClass"] = value; }
    }

    public string ValueStyle
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ValueStyle"); }
        set { ViewState["ValueStyle"] = value; }
    }

    public string ValueCssClass
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ValueCssClass");}
        set { ViewState["ValueCssClass"] = value; }
    }

    public DisplayTypes DisplayType
    {
        get { return RCWEBCoreLib.GetValue<DisplayTypes>(ViewState, "DisplayType"); }
        set { ViewState["DisplayType"] = value; }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The defaults go through the setters, so they are also stored in ViewState from then on.
        if (!RCCoreLib.Assigned(CaptionCssClass))
            CaptionCssClass = "CaptionCss";
        if (!RCCoreLib.Assigned(ValueCssClass))
            ValueCssClass = "ValueCss";

        HtmlTableCell CaptionCell = new HtmlTableCell();
        HtmlTableCell ValueCell = new HtmlTableCell();

        if (RCCoreLib.Assigned(CaptionStyle))
            CaptionCell.Attributes.Add("style", CaptionStyle);

        if (RCCoreLib.Assigned(ValueStyle))
            ValueCell.Attributes.Add("style", ValueStyle);

        if (RCCoreLib.Assigned(CaptionCssClass))
            CaptionCell.Attributes.Add("class", CaptionCssClass);

        if (RCCoreLib.Assigned(ValueCssClass))
            ValueCell.Attributes.Add("class", ValueCssClass);

        // InnerText HTML-encodes the text, so markup in Caption or Value shows as literal
        // characters.
        CaptionCell.InnerText = Caption;
        ValueCell.InnerText = Value;
        
        // Any DisplayType other than Vertical falls to the single-row layout.
        if (DisplayType == DisplayTypes.Vertical)
        {

            // Stacked layout: a caption "Name" and value "Ann" give one row with "Name" and a
            // second row below it with "Ann".
            HtmlTableRow ctrow = new HtmlTableRow();
            ctrow.Cells.Add(CaptionCell);
            tblVerticalDisplay.Rows.Add(ctrow);

            HtmlTableRow vtrow = new HtmlTableRow();
            vtrow.Cells.Add(ValueCell);
            tblVerticalDisplay.Rows.Add(vtrow);
        }
        else
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CaptionCell);
            row.Cells.Add(ValueCell);
            tblVerticalDisplay.Rows.Add(row);
        }

    }
}
