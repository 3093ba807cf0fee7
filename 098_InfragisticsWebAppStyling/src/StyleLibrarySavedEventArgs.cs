using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// The event arguments passed by the StyleLibrarySaved event.
    /// </summary>
    public class StyleLibrarySavedEventArgs : FileEventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StyleLibrarySavedEventArgs class.
        /// </summary>
        /// <param name="fileName">The name of the file for which the style library was just saved.</param>
        public StyleLibrarySavedEventArgs(string fileName)
            : base(fileName)
        {

        }

        #endregion
    }
}
