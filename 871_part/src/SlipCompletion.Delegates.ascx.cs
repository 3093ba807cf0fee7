  /*
   * Declares two parameterless handler types and a user control that exposes one event of each
   * type to subscribing pages.
   */
  using System;

public delegate void CancelCompleteClickedHandler();
public delegate void CompleteSlipClickedHandler();

  public partial class nusercontrols_nptemelset_checkpromissorynotes_common_slipcompletion : System.Web.UI.UserControl
{
    /// <summary>
    /// Each event stays null until a handler subscribes, so code that raises it must check for null
    /// first.
    /// </summary>
    public event CompleteSlipClickedHandler OnCompleteSlipClicked;
    public event CancelCompleteClickedHandler OnCancelCompleteClicked;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

}
