/*
 * Pairs two kinds of items with an integer position and supplies comparers that give each kind a
 * sort order. POPContainer keeps a NECOPOP with a position taken from its class. Its comparer puts
 * entries with a nonzero OrderIndex first, in ascending OrderIndex, and the zero-index ones after
 * them, with the class position breaking ties. BaseColumnContainer keeps a column name with a
 * position and is ordered by position, then by name.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.WEB.UI.Editors
{
    internal class POPContainer
    {
        /// <summary>
        /// Tiebreak key, used whenever the two objects' OrderIndex values are equal or both zero.
        /// </summary>
        private int fClassPOPOrder;
        private Dorlevel.Core.UI.NECOPOP fPOPObject;

        public POPContainer(int ClassPOPOrder, Dorlevel.Core.UI.NECOPOP POPObject)
        {
            fClassPOPOrder = ClassPOPOrder;
            fPOPObject = POPObject;
        }

        public int ClassPOPOrder
        {
            get { return fClassPOPOrder; }
        }
        public Dorlevel.Core.UI.NECOPOP POPObject
        {
            get { return fPOPObject; }
        }
    }

    internal class POPContainerComparer : System.Collections.Generic.Comparer<POPContainer>
    {
        public override int Compare(POPContainer x, POPContainer y)
        {
            // OrderIndex 0 counts as unordered, so such entries fall to the end: indexes 3, 0, 1
            // sort as 1, 3, 0.
            if (x.POPObject.OrderIndex == 0 && y.POPObject.OrderIndex == 0)
            {
                return x.ClassPOPOrder.CompareTo(y.ClassPOPOrder);
            }
            else if (x.POPObject.OrderIndex == 0)
            {
                return 1;
            }
            else if (y.POPObject.OrderIndex == 0)
            {
                return -1;
            }
            else
            {
                if (x.POPObject.OrderIndex > y.POPObject.OrderIndex)
                    return 1;
                else if (x.POPObject.OrderIndex < y.POPObject.OrderIndex)
                    return -1;
                else
                {
                    return x.ClassPOPOrder.CompareTo(y.ClassPOPOrder);
                }
            }
        }
    }

    internal class BaseColumnContainer
    {
        private int fColumnOrder;
        private string fColumnName;

        public BaseColumnContainer(int ColumnOrder, string ColumnName)
        {
            fColumnOrder = ColumnOrder;
            fColumnName = ColumnName;
        }

        public int ColumnOrder
        {
            get { return fColumnOrder; }
        }
        public string ColumnName
        {
            get { return fColumnName; }
        }
    }

    internal class BaseColumnContainerComparer : System.Collections.Generic.Comparer<BaseColumnContainer>
    {
        public override int Compare(BaseColumnContainer x, BaseColumnContainer y)
        {
            if (x.ColumnOrder < y.ColumnOrder)
            {
                return -1;
            }
            else if (x.ColumnOrder > y.ColumnOrder)
            {
                return 1;
            }
            else
            {
                // Equal positions fall back to a culture-sensitive comparison of the names, so x's
                // name must be non-null or this throws.
                return x.ColumnName.CompareTo(y.ColumnName);
            }
        }
    }
}
