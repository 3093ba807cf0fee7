/*
 * Drop-down editor for a column filter's Condition that offers one new rule node each for dates,
 * text, numbers and booleans. The ColumnFilter is found two grid rows above the edited property.
 * When it cannot be found, the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Type editor for <see cref="ColumnFilter.Condition"/> property
    /// </summary>
    public class FilteringConditionTypeEditor
        : UITypeEditorListBase
    {
        #region Overrides

        protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
        {
            List<FilteringNode> items = new List<FilteringNode>();

            GridItem gridItem = provider as GridItem;

            ColumnFilter filter = gridItem == null || gridItem.Parent == null || gridItem.Parent.Parent == null ? null : gridItem.Parent.Parent.Value as ColumnFilter;
            
            if (filter == null)
            {
                return items.ToArray();
            }

            System.Web.UI.Control grid = filter.OwnerCollection.Grid;
            System.Web.UI.Page page = grid == null ? null : grid.Page;

            // New node instances are created each time the list opens, so the chosen entry is
            // never the object currently assigned.
            items.Add(new RuleDateNode());
            items.Add(new RuleTextNode());
            items.Add(new RuleNumberNode());
            items.Add(new RuleBoolNode());

            return items.ToArray();
        }

        protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
        {
            // When the chosen rule kind differs from the current one, the filter's Condition is
            // cleared first. For example, switching from a text rule to a number rule sets
            // Condition to null before the number node is returned as the new value.
            if (value != null && value.GetType() != selectedEntry.GetType())
            {
                ColumnFilter instance = context.Instance as ColumnFilter;
                instance.Condition = null;
            }

            return selectedEntry;
        }

        #endregion // Overrides
    }
}
