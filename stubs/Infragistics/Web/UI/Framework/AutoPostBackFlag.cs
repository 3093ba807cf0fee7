// Stand-in for Infragistics.Web.UI.Framework.AutoPostBackFlag (not served by any registry here): the
// values this project's client-event classes return.
namespace Infragistics.Web.UI.Framework
{
    /// <summary>Whether a client event also posts back to the server, and how.</summary>
    public enum AutoPostBackFlag
    {
        /// <summary>The event stays on the client.</summary>
        Off,
        /// <summary>The event causes a full postback.</summary>
        On,
        /// <summary>The event is sent as an asynchronous callback.</summary>
        Async
    }
}
