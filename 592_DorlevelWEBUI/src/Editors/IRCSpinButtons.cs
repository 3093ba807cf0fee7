using Infragistics.WebUI.WebDataInput;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// An editor whose spin buttons can be shown or hidden.
    /// </summary>
    public interface IRCSpinButtons
    {
        ButtonDisplay SpinBtnDisplay { get; set; }
    }
}
