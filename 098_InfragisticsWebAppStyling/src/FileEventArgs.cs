using System;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// The event arguments passed by events that concern a file.
    /// </summary>
    public class FileEventArgs : EventArgs
    {
        #region Declarations

        /// <summary>
        /// Stored without checks and read-only afterwards; StyleLibrarySavedEventArgs and
        /// StyleLibraryOpenedEventArgs pass their file name through here.
        /// </summary>
        private string fileName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FileEventArgs class.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        public FileEventArgs(string fileName)
        {
            this.fileName = fileName;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        public string FileName
        {
            get { return this.fileName; }
        }

        #endregion
    }
}
