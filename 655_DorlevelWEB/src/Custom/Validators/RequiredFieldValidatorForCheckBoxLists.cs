using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Custom.Validators
{
    /// <summary>
    /// Valid only when at least one item of the CheckBoxList is checked, on the server and in the
    /// browser.
    /// </summary>
    public class RequiredFieldValidatorForCheckBoxLists : BaseValidator
    {
        private const string SCRIPTBLOCK = "RFV4CBL";

        protected override bool ControlPropertiesValid()
        {
            return this.FindControl(this.ControlToValidate) is CheckBoxList;
        }

        protected override bool EvaluateIsValid()
        {
            CheckBoxList list = (CheckBoxList)this.FindControl(this.ControlToValidate);

            foreach (ListItem item in list.Items)
            {
                if (item.Selected)
                    return true;
            }
            return false;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (this.EnableClientScript)
            {
                // The list renders as an element with its client id holding one check box a item.
                string script = "function cbl_verify(sender) {" +
                    " var list = document.getElementById(document.getElementById(sender.id).controltovalidate);" +
                    " if (!list) return true;" +
                    " var boxes = list.getElementsByTagName('input');" +
                    " for (var i = 0; i < boxes.length; i++) if (boxes[i].type == 'checkbox' && boxes[i].checked) return true;" +
                    " return false; }";
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), SCRIPTBLOCK, script, true);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (this.EnableClientScript)
                ScriptManager.RegisterExpandoAttribute(this, this.ClientID, "evaluationfunction", "cbl_verify", false);
        }
    }
}
