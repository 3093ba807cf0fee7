/*
 * Template that adds a single Label whose text is a data-binding expression reading the named
 * field from the TemplateContainer's DataItem. The expression is written in Visual Basic or C#
 * cast syntax to match the current project language.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// An item template that shows a data bound field in a label.
    /// </summary>
    internal class ItemTemplateBuilder : ITemplate
    {
        private string _fieldName;

        internal ItemTemplateBuilder(string fieldName)
        {
            _fieldName = fieldName;
        }

        #region ITemplate Members

        void ITemplate.InstantiateIn(Control container)
        {
            Label label = new Label();

            // Any language other than Visual Basic gets the C# cast form.
            if (EnvDTEReference.ProjectLanguage == EnvDTEReference.Language.VisualBasic)
            {
                label.Text = "<%# DataBinder.Eval(CType(Container, Infragistics.Web.UI.TemplateContainer).DataItem, \"" + _fieldName + "\") %>";
            }
            else
            {
                label.Text = "<%# DataBinder.Eval(((Infragistics.Web.UI.TemplateContainer)Container).DataItem, \"" + _fieldName + "\") %>";
            }
            // Every instantiation uses the same ID, "Label1".
            label.ID = "Label1";

            container.Controls.Add(label);
        }
        #endregion ITemplate Members   
    }
}
