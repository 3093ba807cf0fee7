/*
 * Describes one lookup column: its name, data type and caption, how it is searched and sorted, the
 * current search text and whether it is returned in the result. The constructor picks a default
 * search mode from the data type. SortTypetoDirection and SearchTypetoComparisonType turn the
 * column's own enum values into the grid's sort direction and filter operator.
 */
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.WEB.UI.Grid;
using System;

namespace Dorlevel.WEB.UI.LookUp
{
    [System.ComponentModel.ToolboxItem(false)]
    public class RCLUField
    {
        /// <summary>
        /// Numbering starts at 1, so fsrcEqual = 1, fsrcStartW = 2, fsrcStartWN = 3 and
        /// fsrcContains = 4; the default value 0 matches no member.
        /// </summary>
        public enum RCLUFldSearchType : short { fsrcEqual = 1, fsrcStartW, fsrcStartWN, fsrcContains };
        /// <summary>
        /// fsortNone is 0, so a default-initialised value means no sorting.
        /// </summary>
        public enum RCLUFldSortType : short { fsortNone, fsortASC, fsortDESC };
        private string ffldName;
        private Type ffldType;
        private string fFldDescription;
        private RCLUFldSearchType fFldSearch;
        private RCLUFldSortType fFldSort;
        private string fSearchText;
        /// <summary>
        /// Starts as true, which agrees with the DefaultValue(true) attribute on ReturnInResult.
        /// </summary>
        private bool fReturnInResult = true;
        private Dorlevel.Core.LanguageResource fFldLanguageResource;

        public RCLUField(string _fldName, string _flddesc, Type _flddbtype)
        {
            ffldName = _fldName;
            ffldType = _flddbtype;
            fFldDescription = _flddesc;
            // String and DateTime columns default to starts-with search and every other type to an
            // exact match; for example, typeof(int) gives fsrcEqual. _flddbtype must not be null,
            // because Equals is called on it.
            fFldSearch = ffldType.Equals(typeof(DateTime)) || ffldType.Equals(typeof(string)) ?
                RCLUFldSearchType.fsrcStartW : RCLUFldSearchType.fsrcEqual;
            fFldSort = RCLUFldSortType.fsortNone;
            fSearchText = "";
        }
 
        public string Fldname
        {
            get { return ffldName; }
        }

        public Type FldType
        {
            get
            {
                return ffldType;
            }
        }

        public string FldDescription
        {
            get { return fFldDescription; }
        }

        public Dorlevel.Core.LanguageResource FldLanguageResource
        {
            get
            {
                return fFldLanguageResource;
            }
            set
            {
                fFldLanguageResource = value;
            }
        }

        public RCLUFldSearchType FldSearch
        {
            get
            {
                return fFldSearch;
            }
            set
            {
                fFldSearch = value;
            }
        }

        public RCLUFldSortType FldSort
        {
            get
            {
                return fFldSort;
            }
            set
            {
                fFldSort = value;
            }
        }

        public string SearchText
        {
            get
            {
                return fSearchText;
            }
            set
            {
                fSearchText = value;
            }
        }

        /// <summary>
        /// fsortASC maps to Ascending and fsortDESC to Descending; fsortNone, or any other value,
        /// maps to notSet.
        /// </summary>
        public RCSortDirection SortTypetoDirection()
        {
            if (FldSort == RCLUFldSortType.fsortASC)
                return RCSortDirection.Ascending;
            else if (FldSort == RCLUFldSortType.fsortDESC)
                return RCSortDirection.Descending;
            else return RCSortDirection.notSet;
        }

        /// <summary>
        /// Values are checked in order 1 to 3. fsrcContains, and any value outside the enum such as
        /// a cast 0, falls through to Contains.
        /// </summary>
        public FilterComparisionOperator SearchTypetoComparisonType()
        {
            if (fFldSearch == RCLUFldSearchType.fsrcEqual)
                return FilterComparisionOperator.Equals;
            else if (fFldSearch == RCLUFldSearchType.fsrcStartW)
                return FilterComparisionOperator.StartsWith;
            else if (fFldSearch == RCLUFldSearchType.fsrcStartWN)
                return FilterComparisionOperator.StartsWithNoCase;
            else
                return FilterComparisionOperator.Contains;
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool ReturnInResult
        {
            get
            {
                return fReturnInResult;
            }
            set
            {
                fReturnInResult = value;
            }
        }
    }
}
