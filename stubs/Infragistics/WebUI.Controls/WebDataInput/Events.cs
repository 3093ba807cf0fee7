// Stand-in for the event types of Infragistics.WebUI.WebDataInput (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls.
using System;

namespace Infragistics.WebUI.WebDataInput
{
    /// <summary>A click on a button.</summary>
    public class ClickEventArgs : EventArgs
    {
    }

    /// <summary>A click on a WebImageButton or on an editor's custom button.</summary>
    public class ButtonEventArgs : ClickEventArgs
    {
    }

    public delegate void ClickHandler(object sender, ButtonEventArgs e);

    public delegate void CustomButtonPressHandler(object sender, ButtonEventArgs e);

    public delegate void EnterKeyPressHandler(object sender, EventArgs e);

    public delegate void ValueChangeHandler(object sender, ValueChangeEventArgs e);

    /// <summary>A value an editor got from the browser; Cancel puts the old value back.</summary>
    public class ValueChangeEventArgs : EventArgs
    {
        private readonly object oldValue, newValue;

        public ValueChangeEventArgs(object oldValue, object newValue)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public object OldValue
        {
            get { return oldValue; }
        }

        /// <summary>The new value.</summary>
        public object Value
        {
            get { return newValue; }
        }

        public bool Cancel { get; set; }
    }
}
