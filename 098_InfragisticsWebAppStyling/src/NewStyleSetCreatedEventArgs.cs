using System;
using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// The event arguments passed by the NewStyleSetCreated event.
    /// </summary>
    public class NewStyleSetCreatedEventArgs : EventArgs
    {
        #region Declarations

        /// <summary>
        /// Stored as given, with no check for null or empty.
        /// </summary>
        private string styleSetName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the NewStyleSetCreatedEventArgs class.
        /// </summary>
        /// <param name="styleSetName">The name of the new StyleSet that was created.</param>
        public NewStyleSetCreatedEventArgs(string styleSetName)
        {
            this.styleSetName = styleSetName;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the new StyleSet created.
        /// </summary>
        public string StyleSetName
        {
            get { return this.styleSetName; }
            // Writable, so a handler can change the name that later readers of the same arguments
            // see.
            set { this.styleSetName = value; }
        }

        #endregion
    }
}
