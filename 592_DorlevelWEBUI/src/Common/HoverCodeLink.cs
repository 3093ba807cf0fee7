/*
 * Renders a hidden panel with an icon link and a text link to NavigateURL, and attaches an AJAX
 * hover menu so that the panel pops up to the right of the control named by TargetControlId. The
 * panel itself is the popup: display:none hides it until the extender shows it on hover. Child
 * controls are built in OnPreRender, so the rendered links use the property values set during load
 * and event handling.
 */
namespace Dorlevel.WEB.UI.Common
{
  using System;
  using System.ComponentModel;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Drawing;
  using Dorlevel.WEB;
  using AjaxControlToolkit;

  [ToolboxData("<{0}:HoverCodeLink runat=server Width=\"50px\" Height=\"20px\"></{0}:HoverCodeLink>")]
  [ToolboxItem(true)]
  public class HoverCodeLink : WebControl
  {
    private string fTargetControlId = "";
    /// <summary>
    /// This value is stored in ViewState, so it survives postbacks. TargetControlId and NavigateURL
    /// are plain fields and must be set again on each request.
    /// </summary>
    [DefaultValue("")]
    [Category("Dorlevel")]
    public string Description
    {
      get
      {
        Object _val;
        _val = ViewState["Description"];
        if (_val == null)
          return string.Empty;
        else
          return _val.ToString();
      }

      set
      {
        ViewState["Description"] = value;
      }
    }

    [TypeConverter(typeof(ControlIDConverter))]
    [IDReferenceProperty(typeof(Control))]
    [Category("Dorlevel")]
    [DefaultValue("")]
    public string TargetControlId
    {
      get { return fTargetControlId; }
      set { fTargetControlId = value; }
    }

    private string fURL = "";
    [UrlProperty]
    [DefaultValue("")]
    [Category("Dorlevel")]
    public string NavigateURL
    {
      get { return fURL; }
      set { fURL = value; }
    }

    private void CreateInnerControls()
    {
      Table _tbl = new Table();
      _tbl.CellSpacing = 5;

      TableRow _tr = new TableRow();

      TableCell _td1 = new TableCell();      
      TableCell _td3 = new TableCell();
      _tr.Cells.Add(_td1);      
      _tr.Cells.Add(_td3);

      _tbl.Rows.Add(_tr);


      HyperLink _pimg = new HyperLink();
      _pimg.ImageUrl = RCWEBCoreLib.GetImagePath("go.png");
      _pimg.Text = Description;
      _pimg.ToolTip = Description;
      _pimg.NavigateUrl = NavigateURL;
      _pimg.Target = "_blank";
      _td1.Controls.Add(_pimg);

      HyperLink _hl = new HyperLink();
      _hl.Text = Description;
      _hl.NavigateUrl = NavigateURL;
      _hl.Target = "_blank";
      _td3.Controls.Add(_hl);

      Controls.Add(_tbl);

      HoverMenuExtender _hmex = new HoverMenuExtender();
      // The extender pops up this control itself, since PopupControlID is its ClientID, and places
      // it beside TargetControlId. If no ID is set, the extender id is just _hme.
      _hmex.ID = this.ID + "_hme";
      _hmex.PopupControlID = ClientID;
      _hmex.TargetControlID = TargetControlId;
      _hmex.HoverCssClass = "modalBackground";
      _hmex.PopupPosition = HoverMenuPopupPosition.Right;
      _hmex.OffsetX = 2;
      _hmex.OffsetY = 0;
      _hmex.PopDelay = 100;
      Controls.Add(_hmex);

    }

    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);

      // OnInit runs after markup attributes are applied, so these values replace any BackColor or
      // font size given in markup.
      BackColor = Color.FromKnownColor(KnownColor.Info);
      Font.Size = FontUnit.Smaller;
    }

    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      CreateInnerControls();
      // Hides the panel until the hover extender reveals it.
      Style.Add(HtmlTextWriterStyle.Display, "none");      
    }
  }
}
