// Stand-in for Infragistics.Web.UI.Framework.ClientEventsBase (not served by any registry here): the
// base of the client-event holders, with only what this project's code calls.
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
    /// <summary>
    /// Holds the names of browser-side handler functions, one per event ID. Subclasses register their
    /// event names in ID order (ID n is the n-th name) and read or write each handler by its ID.
    /// </summary>
    public class ClientEventsBase : ObjectBase
    {
        private readonly Control _owner;
        private readonly List<string> _names = new List<string>();

        public ClientEventsBase(Control owner, bool trackViewState)
        {
            _owner = owner;
            if (trackViewState)
                TrackViewState();
        }

        /// <summary>The control whose events these are.</summary>
        protected Control Owner
        {
            get { return _owner; }
        }

        /// <summary>Appends event names; each takes the next ID.</summary>
        protected void AddNames(string[] names)
        {
            _names.AddRange(names);
        }

        /// <summary>The handler set for the event ID, or an empty string.</summary>
        protected string GetProperty(int id)
        {
            return GetValue<string>(id.ToString(), string.Empty);
        }

        /// <summary>Sets the handler for the event ID.</summary>
        protected void SetProperty(int id, string value)
        {
            SetValue(id.ToString(), value);
        }

        /// <summary>Whether the event with this ID also goes to the server; by default it does not.</summary>
        protected virtual AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            return AutoPostBackFlag.Off;
        }
    }
}
