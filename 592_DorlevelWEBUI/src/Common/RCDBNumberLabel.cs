/*
 * Shows numbers formatted by PrintHelper using a decimal count, a group-separator switch and a
 * zero-display mode, all kept in ViewState. On the first request the zero mode is taken from the
 * nearest container implementing IBusinessControlContainer, and an error is raised if no such
 * container exists. NumberText reads the text back with group separators removed. Writing
 * NumberText parses the value and sends it through SetValue so the number formatting applies, and
 * it keeps the raw text if parsing fails.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using System.Globalization;

namespace Dorlevel.WEB.UI.Common
{
  /// <summary>
  /// Web da veri tabaný destekli rakam etiketi.
  /// </summary>
  [RCDesc(0, "DBAware number label")]
  [ToolboxData("<{0}:RCDBNumberLabel runat=server Width=\"25px\"></{0}:RCDBNumberLabel>")]
  public class RCDBNumberLabel : RCDBLabel
  {
    private const int DefDecimal = 0;
    private const NDSZeroType DefNDSZeroType = default(NDSZeroType);
    private const bool DefShowGroupSeparator = true;

    [Browsable(false)]
    public string NumberText
    {
      get
      {
        if (!Text.Assigned()) return string.Empty;
        // If the group separator is ",", "1,234.50" reads back as "1234.50".
        return Text.Replace(NumberFormatInfo.NumberGroupSeparator, "");
      }
      set
      {
        try
        {
          double dvalue = Convert.ToDouble(value);
          SetValue(dvalue);
        }
        catch (Exception)
        {          
          // Text that does not parse is shown unchanged.
          this.Text = value;
        }
      }
    }

    [Bindable(true)]
    [Localizable(true)]
    [DorlevelCategory]
    [DefaultValue(DefDecimal)]
    public int Decimal
    {
      get { return RCWEBCoreLib.GetValue<int>(ViewState, "Decimal"); }
      set { ViewState["Decimal"] = value; }
    }

    private NumberFormatInfo NumberFormatInfo
    {
      get
      {
        // Built on every access from the current Decimal value, so changing Decimal affects the
        // next format.
        return PrintHelper.GetNumberFormatInfo(Decimal);        
      }
    }

    [Bindable(true)]
    [DorlevelCategory]
    [DefaultValue(DefNDSZeroType)]
    public NDSZeroType NDSZeroType
    {
      get { return RCWEBCoreLib.GetValue<NDSZeroType>(ViewState, "NDSZeroType", DefNDSZeroType); }
      set { ViewState["NDSZeroType"] = value; }
    }

    [Bindable(true)]
    [Localizable(true)]
    [DorlevelCategory]
    [DefaultValue(DefShowGroupSeparator)]
    public bool ShowGroupSeparator
    {
      get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowGroupSeparator", DefShowGroupSeparator); }
      set { ViewState["ShowGroupSeparator"] = value; }
    }
    
    private void SetDefaultNDSZeroType()
    {
      Control container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this);
      RCCoreLib.RaiseErrByCondition(
          container == null,
          this,
          typeof(RCException<RCDBNumberLabel>),
          string.Format("{0} RCDBNumberLabel object could not found valid container implements IBusinessControlContainer interface",
          ID)
        );
      
      // This overwrites any zero type set in markup. Later postbacks keep the value from
      // ViewState.
      NDSZeroType = (container as IBusinessControlContainer).NDS.ZeroType;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      
      // Runs only on the first request, so on postbacks the ViewState value is left as it is.
      if (Page.Assigned() && !Page.IsPostBack)
      {
        SetDefaultNDSZeroType();
      }
    }

    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
    }

    protected override void EnablePOPOperation()
    {
      base.EnablePOPOperation();
      UIPOPUtil.EnabledNDS(this);
    }

    protected override string DoGetSetValueText(object value)
    {
      // Integer and double inputs are formatted through the double overload. Decimal values have
      // their own overload, and any other type falls back to the base label's text.
      if (value is int || value is long || value is double)
      {
        return PrintHelper.Print(Convert.ToDouble(value), Decimal, ShowGroupSeparator, NDSZeroType);
      }
      if (value is decimal)
      {
        return PrintHelper.Print((decimal)value, Decimal, ShowGroupSeparator, NDSZeroType);
      }
      return base.DoGetSetValueText(value);
    }
  }
}
