/*
 * Builds GridView cells from a single DataParam. The header gets a label that shows the param's
 * caption. Item rows get a right-aligned number label when the param is a NumberDataParam, and a
 * plain data label otherwise. The values themselves are written in the DataBinding handler, which
 * reads the bound row's DataItem with DataBinder.Eval. Footer, alternating, selected and edit
 * templates add no controls.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public class B2BGridViewTemplate : ITemplate
    {
        /// <summary>
        /// The grid section this template fills; it is set once in the constructor.
        /// </summary>
        private ListItemType fTemplateType;

        /// <summary>
        /// Supplies the caption for the header, plus the data field and, for numbers, the decimal
        /// count for items.
        /// </summary>
        DataParam fParam;

        public B2BGridViewTemplate(ListItemType type, DataParam param)
        {
            fTemplateType = type;

            fParam = param;
        }

        #region ITemplate Members

        void ITemplate.InstantiateIn(Control container)
        {
            switch (this.fTemplateType)
            {
                case ListItemType.Header:
                    Label lblHeader = new Label();
                    lblHeader.Text = fParam.Caption;
                    container.Controls.Add(lblHeader);
                    break;
                case ListItemType.Item:
                    // The NumberDataParam test comes first because a numeric param would also pass
                    // the plain branch; a null param fails both tests and leaves the cell empty.
                    if (fParam is NumberDataParam)
                    {
                        RCDBNumberLabel numCtrl = new RCDBNumberLabel();
                        numCtrl.Width = Unit.Percentage(100);
                        numCtrl.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");

                        // The decimal count is copied from the param so the label formats to that
                        // precision.
                        numCtrl.Decimal = (fParam as NumberDataParam).Decimal;

                        numCtrl.DataField = fParam.DataField;
                        // The value is set at bind time, not here, because the row's data item
                        // exists only once the grid binds.
                        numCtrl.DataBinding += new EventHandler(ctrl_DataBinding);

                        container.Controls.Add(numCtrl);
                    }
                    else if (fParam != null)
                    {
                        // Covers every non-numeric param, which gets a plain text label bound to
                        // the same field.
                        RCDBLabel dbLabel = new RCDBLabel();
                        dbLabel.DataField = fParam.DataField;
                        dbLabel.DataBinding += new EventHandler(ctrl_DataBinding);

                        container.Controls.Add(dbLabel);
                    }
                    break;
                case ListItemType.Footer:
                    break;
                case ListItemType.AlternatingItem:
                    break;
                case ListItemType.SelectedItem:
                    break;
                case ListItemType.EditItem:
                    break;
                default:
                    break;
            }
        }

        private void ctrl_DataBinding(object sender, EventArgs e)
        {
            if (sender is RCDBNumberLabel)
            {
                RCDBNumberLabel numLabel = (RCDBNumberLabel)sender;
                // NamingContainer is cast to GridViewRow, so this handler works only for controls
                // placed inside GridView rows.
                GridViewRow container = (GridViewRow)numLabel.NamingContainer;
                Object dataItem = DataBinder.Eval(container.DataItem, numLabel.DataField);

                // A DBNull value leaves NumberText unset. For example, if DataField is "Price" and
                // the row holds 12.5, NumberText becomes "12.5".
                if (dataItem != DBNull.Value)
                {
                    numLabel.NumberText = dataItem.ToString();
                }
            }
            else if (sender is RCDBLabel)
            {
                RCDBLabel dbLabel = (RCDBLabel)sender;
                GridViewRow container = (GridViewRow)dbLabel.NamingContainer;
                Object dataItem = DataBinder.Eval(container.DataItem, dbLabel.DataField);

                // As for numbers, a DBNull value leaves the label's Text as it was.
                if (dataItem != DBNull.Value)
                {
                    dbLabel.Text = dataItem.ToString();
                }
            }
        }

        #endregion
    }
}
