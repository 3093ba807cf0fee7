namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// Marks the project's own web controls; RCWCCommon's helpers (GetControl, CommonInitDBOnLoad,
    /// lookup buttons, script registration) extend it.
    /// </summary>
    public interface IRCWebControl
    {
        /// <summary>
        /// Whether the control takes part in the tab order of its page.
        /// </summary>
        bool TabStop { get; }

        short TabIndex { get; set; }
    }
}
