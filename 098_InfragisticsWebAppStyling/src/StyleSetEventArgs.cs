/*
 * Wraps a StyleSetSettings for an event, and its internal setter lets code in the assembly replace
 * the settings after construction.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;

namespace Infragistics.Web.AppStyling
{
    class StyleSetEventArgs : EventArgs
    {
        private StyleSetSettings styleSet;

        internal StyleSetEventArgs(StyleSetSettings styleSet)
        {
            this.styleSet = styleSet;
        }

        internal StyleSetSettings StyleSet
        {
            get { return this.styleSet; }
            set { this.styleSet = value; }
        }
    }
}
