using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// The event arguments passed by the StyleLibraryOpened event.
    /// </summary>
    public class StyleLibraryOpenedEventArgs : FileEventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StyleLibraryOpenedEventArgs class.
        /// </summary>
        /// <param name="fileName">The name of the file for which the style library was just opened.</param>
        public StyleLibraryOpenedEventArgs(string fileName)
            : base(fileName)
        {

        }

        #endregion
    }
}
