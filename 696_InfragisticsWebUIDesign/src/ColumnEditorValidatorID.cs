/*
 * Supplies the drop-down list for a column edit setting's validator property. It walks from the
 * property grid row up to the ColumnEditSetting, reaches the owning grid and its page, and lists
 * the IDs of page validators whose ControlToValidate equals the grid's ID. A picked entry is
 * returned unchanged as the new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    public class ColumnEditorValidatorID : UITypeEditorListBase
    {
        #region Overrides

        protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
        {
            List<string> resList = new List<string>();

            GridItem gridItem = provider as GridItem;

            // The setting is read from the grandparent row. When the provider is not a GridItem or
            // has no parent row, no setting is found and an empty list results.
            ColumnEditSetting editSetting = gridItem == null || gridItem.Parent == null ? null : gridItem.Parent.Parent.Value as ColumnEditSetting;

            if (editSetting == null || editSetting.OwnerCollection == null)
            {
                return resList.ToArray();
            }

            System.Web.UI.Control grid = editSetting.OwnerCollection.Grid;

            System.Web.UI.Page page = grid == null ? null : grid.Page;

            ValidatorCollection validators = page == null ? null : page.Validators;

            if (validators == null)
            {
                return resList.ToArray();
            }

            string gridId = grid.ID;

            // Counts down from the last validator, so matching IDs come out in reverse page order.
            // For example, validators A, B and C, with A and C targeting the grid, give C, A.
            for (int ctr = validators.Count; ctr-- > 0; )
            {
                System.Web.UI.WebControls.BaseValidator validator = validators[ctr] as System.Web.UI.WebControls.BaseValidator;

                if (validator != null && validator.ControlToValidate.Equals(gridId))
                {
                    resList.Add(validator.ID);
                }
            }

            return resList.ToArray();
        }

        protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
        {
            return selectedEntry;
        }

        #endregion // Overrides
    }
}
