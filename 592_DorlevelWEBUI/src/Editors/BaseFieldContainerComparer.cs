/*
 * Sorts by FieldOrder ascending and breaks ties with the names' CompareTo: order 1 'B' precedes
 * order 2 'A', and order 1 'A' precedes order 1 'B'.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using System;
    using System.Collections.Generic;

    internal class BaseFieldContainerComparer : Comparer<BaseFieldContainer>
    {
        public override int Compare(BaseFieldContainer x, BaseFieldContainer y)
        {
            if (x.FieldOrder < y.FieldOrder)
            {
                return -1;
            }
            if (x.FieldOrder > y.FieldOrder)
            {
                return 1;
            }
            return x.FieldName.CompareTo(y.FieldName);
        }
    }
}
