using System.Linq;

using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;

namespace Dorlevel.Core.UI.CustomForms
{
    /// <summary>
    /// Field map of a custom form: one field per custom field of the form, and one image-button
    /// action per action column of its grid, the same columns CustomFormDAL puts in its table.
    /// </summary>
    public sealed class CustomFormPOP : CustomFieldPOP<CustomFieldDAL>
    {
        private CustomForm fCustomForm;

        /// <summary>
        /// The form must be given; its custom fields are read only by LoadCustomFormFieldDefinition.
        /// </summary>
        public CustomFormPOP(CustomForm customForm)
            : base(customForm.CustomFields)
        {
            fCustomForm = customForm;
        }

        public void LoadCustomFormFieldDefinition()
        {
            LoadCustomFields();

            if (RCCoreLib.NotAssigned(fCustomForm.GridFields))
                return;

            foreach (ActionColumn localColumn in fCustomForm.GridFields.GridColumns.Where(p => p is ActionColumn))
            {
                Add(localColumn.Name, new NECOPOPImgButtonAction() { ToolTipDescription = localColumn.Caption });
            }
        }
    }
}
