/*
 * Settings for one lookup tab read from the registry XML: the UI name, sort, search, splitter and
 * column list. Every value defaults to an empty string, and the internal setters let only code in
 * this assembly, such as RCLookupRegReader, fill them.
 */
namespace Dorlevel.WEB.UI.LookUp
{
    public sealed class RCLookupTabInfo
    {
        /// <summary>
        /// Matched against a lookup's LookUpUI by RCLookupRegReader.TabInfoByUIName.
        /// </summary>
        private string fUI = "";
        private string fSort = "";
        private string fSearch = "";
        /// <summary>
        /// Text that RCLookUpTabbed converts to an integer start width in pixels when assigned.
        /// </summary>
        private string fSplitter = "";
        private string fCollist = "";

        public string UI
        {
            get
            {
                return fUI;
            }
            internal set
            {
                fUI = value;
            }
        }

        public string Sort
        {
            get
            {
                return fSort;
            }
            internal set
            {
                fSort = value;
            }
        }

        public string Search
        {
            get
            {
                return fSearch;
            }
            internal set
            {
                fSearch = value;
            }
        }

        public string Splitter
        {
            get
            {
                return fSplitter;
            }
            internal set
            {
                fSplitter = value;
            }
        }

        public string Collist
        {
            get
            {
                return fCollist;
            }
            internal set
            {
                fCollist = value;
            }
        }
    }
}
