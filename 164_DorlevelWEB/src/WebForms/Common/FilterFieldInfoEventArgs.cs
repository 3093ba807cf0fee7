/*
 * Event arguments that carry an array of filter field descriptions; Fields returns the same array
 * reference the constructor received.
 */
using System;
using Dorlevel.Core.UI.Filter;

namespace Dorlevel.WEB.WebForms.Common
{
    public sealed class FilterFieldInfoEventArgs : EventArgs
    {
        FilterFieldInfo[] fFields;

        public FilterFieldInfoEventArgs(FilterFieldInfo[] fields)
        {
            fFields = fields;
        }

        public FilterFieldInfo[] Fields
        {
            get { return fFields; }
        }
    }
}
