// Stand-in for Infragistics.WebUI.UltraWebGrid.ColumnFilter, FilterCondition and their collections
// (Infragistics NetAdvantage web grid, not served by any registry here): only the members this project
// calls. A column filter holds the conditions a row's cell must meet to be shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class FilterCondition
    {
        internal FilterCondition(FilterComparisionOperator comparisonOperator, object compareValue)
        {
            ComparisonOperator = comparisonOperator;
            CompareValue = compareValue;
        }

        public FilterComparisionOperator ComparisonOperator { get; set; }
        public object CompareValue { get; set; }

        /// <summary>Whether a cell value meets the condition; text comparisons ignore case only for StartsWithNoCase and Like.</summary>
        internal bool Matches(object value, bool caseSensitive)
        {
            string text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            string compare = CompareValue == null ? string.Empty : Convert.ToString(CompareValue, CultureInfo.CurrentCulture);
            StringComparison cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            switch (ComparisonOperator)
            {
                case FilterComparisionOperator.All:
                    return true;
                case FilterComparisionOperator.Empty:
                    return text.Length == 0;
                case FilterComparisionOperator.NotEmpty:
                    return text.Length > 0;
                case FilterComparisionOperator.Contains:
                    return text.IndexOf(compare, cmp) >= 0;
                case FilterComparisionOperator.DoesNotContain:
                    return text.IndexOf(compare, cmp) < 0;
                case FilterComparisionOperator.StartsWith:
                    return text.StartsWith(compare, cmp);
                case FilterComparisionOperator.StartsWithNoCase:
                    return text.StartsWith(compare, StringComparison.OrdinalIgnoreCase);
                case FilterComparisionOperator.DoesNotStartWith:
                    return !text.StartsWith(compare, cmp);
                case FilterComparisionOperator.EndsWith:
                    return text.EndsWith(compare, cmp);
                case FilterComparisionOperator.DoesNotEndWith:
                    return !text.EndsWith(compare, cmp);
                case FilterComparisionOperator.Like:
                    return LikeMatches(text, compare);
                case FilterComparisionOperator.NotLike:
                    return !LikeMatches(text, compare);
            }
            int order = Compare(value, CompareValue, cmp);
            switch (ComparisonOperator)
            {
                case FilterComparisionOperator.Equals:
                    return order == 0;
                case FilterComparisionOperator.NotEquals:
                    return order != 0;
                case FilterComparisionOperator.GreaterThan:
                    return order > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    return order >= 0;
                case FilterComparisionOperator.LessThan:
                    return order < 0;
                case FilterComparisionOperator.LessThanOrEqualTo:
                    return order <= 0;
            }
            return true;
        }

        /// <summary>Compares as numbers or dates when both sides read as such, else as text.</summary>
        internal static int Compare(object a, object b, StringComparison textComparison)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            double da, db;
            if (TryDouble(a, out da) && TryDouble(b, out db))
                return da.CompareTo(db);
            DateTime ta, tb;
            if (TryDate(a, out ta) && TryDate(b, out tb))
                return ta.CompareTo(tb);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), textComparison);
        }

        private static bool TryDouble(object o, out double d)
        {
            if (o is string || o is DateTime || o is bool)
                return double.TryParse(Convert.ToString(o, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
            try
            {
                d = Convert.ToDouble(o, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception)
            {
                d = 0;
                return false;
            }
        }

        private static bool TryDate(object o, out DateTime d)
        {
            if (o is DateTime)
            {
                d = (DateTime)o;
                return true;
            }
            return DateTime.TryParse(Convert.ToString(o, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
        }

        /// <summary>SQL-like pattern: % any text, _ one character; case is ignored.</summary>
        private static bool LikeMatches(string text, string pattern)
        {
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }

    public class FilterConditionsCollection : IEnumerable
    {
        private readonly List<FilterCondition> list = new List<FilterCondition>();

        internal int Count
        {
            get { return list.Count; }
        }

        internal FilterCondition this[int index]
        {
            get { return list[index]; }
        }

        internal void Add(FilterCondition condition)
        {
            list.Add(condition);
        }

        internal void Clear()
        {
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn column)
        {
            Column = column;
            FilterConditions = new FilterConditionsCollection();
        }

        public UltraGridColumn Column { get; private set; }

        /// <summary>The key of the filtered column.</summary>
        public string Key
        {
            get { return Column == null ? string.Empty : Column.Key; }
        }

        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    public class ColumnFiltersCollection : IEnumerable
    {
        private readonly List<ColumnFilter> list = new List<ColumnFilter>();

        internal int Count
        {
            get { return list.Count; }
        }

        internal ColumnFilter this[int index]
        {
            get { return list[index]; }
        }

        internal void Add(ColumnFilter filter)
        {
            list.Add(filter);
        }

        /// <summary>The index of the filter of the column with the given key, or -1.</summary>
        public int IndexOf(string key)
        {
            for (int i = 0; i < list.Count; i++)
                if (string.Equals(list[i].Key, key, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
