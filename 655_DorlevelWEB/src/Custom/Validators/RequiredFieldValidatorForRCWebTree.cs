/*
 * Validates server-side and client-side that at least one node of an UltraWebTree is checked.
 * Server-side, EvaluateIsValid looks up the control named by ControlToValidate and tests its
 * CheckedNodes count. Client-side, OnPreRender emits a script defining checkTreeNode and
 * wt_verify. AddAttributesToRender then sets the validator's "evaluationfunction" expando to
 * wt_verify, so the ASP.NET client validation framework calls that function with the validator
 * element as sender.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

using Dorlevel.WEB;
using Dorlevel.Core;
using Infragistics.WebUI.UltraWebNavigator;

namespace Custom.Validators
{
    public class RequiredFieldValidatorForRCWebTree : BaseValidator
    {
        /// <summary>
        /// Registration key shared by every instance of this type, so the first-load branch emits
        /// the script block once per page however many of these validators exist.
        /// </summary>
        private const string SCRIPTBLOCK = "RFV4WT";

        #region Methods

        /// <summary>
        /// Returns true only when a control with the ControlToValidate ID is found; a missing ID
        /// returns false.
        /// </summary>
        protected override bool ControlPropertiesValid()
        {
            Control ctrlToValidate = this.FindControl(this.ControlToValidate);

            if (ctrlToValidate != null)
            {
                UltraWebTree rwt = (UltraWebTree)ctrlToValidate;

                if (rwt != null)
                    return true;
            }

            return false;
        }

        protected override bool EvaluateIsValid()
        {
            return EvaluateIsChecked();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (this.EnableClientScript)
                this.ClientScript();
        }

        /// <summary>
        /// Builds the client script on each prerender; the text is identical for every instance
        /// because it reads the target ID at run time.
        /// </summary>
        private void ClientScript()
        {
            StringBuilder jsblock = new StringBuilder();

            // Recursive depth-first search that returns true as soon as a checkbox node is
            // checked, at any depth, else false after all children are visited.
            jsblock.AppendLine("function checkTreeNode(node)");
            jsblock.AppendLine("{");
            jsblock.AppendLine("\t    if(node.hasCheckbox())");
            jsblock.AppendLine("\t        if(node.getChecked(true)) return true;");
            jsblock.AppendLine("\t    if(node.hasChildren())");
            jsblock.AppendLine("\t    {");
            jsblock.AppendLine("          var j;");
            jsblock.AppendLine("          var nodes = node.getChildNodes();");
            jsblock.AppendLine("\t        for (j = 0; j < nodes.length; j++) ");
            jsblock.AppendLine("\t        {");
            jsblock.AppendLine("                    if(checkTreeNode(nodes[j]))return true;");
            jsblock.AppendLine("            }");
            jsblock.AppendLine("         }");
            jsblock.AppendLine("         return false;");
            jsblock.AppendLine("\t}");
            // Reads the controltovalidate expando from the validator element, so one function
            // serves every instance on the page.
            jsblock.AppendLine("function wt_verify(sender) {");
            jsblock.AppendLine("\tvar controlname=document.getElementById(sender.id).controltovalidate;");
            // Removes every underscore from the ID before calling igtree_getTreeById; for example
            // "ctl00_tree_1" becomes "ctl00tree1".
            jsblock.AppendLine("  while(controlname.search(\"_\")>-1)");
            jsblock.AppendLine("\t\tcontrolname = controlname.replace(\"_\",\"\");");
            jsblock.AppendLine("  var tree = igtree_getTreeById(controlname);");
            jsblock.AppendLine("  var parent_nodes = tree.getNodes();");
            jsblock.AppendLine("  if (parent_nodes != null)");
            jsblock.AppendLine("  for (i = 0; i < parent_nodes.length; i++) ");
            jsblock.AppendLine("      if(checkTreeNode(parent_nodes[i]))return true;");
            jsblock.AppendLine("  return false;");
            jsblock.AppendLine("}");

            // On first load, Page.ClientScript registration is guarded by the key check; on
            // postback, ScriptManager registration is used instead, which also lets the block
            // reach partial-page update responses.
            if (!this.Page.IsPostBack)
            {
                if (!this.Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), RequiredFieldValidatorForRCWebTree.SCRIPTBLOCK))
                    this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), RequiredFieldValidatorForRCWebTree.SCRIPTBLOCK, jsblock.ToString(), true);

            }
            else
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), RequiredFieldValidatorForRCWebTree.SCRIPTBLOCK, jsblock.ToString(), true);
        }

        /// <summary>
        /// Any checked node anywhere in the tree passes; an empty selection fails.
        /// </summary>
        private bool EvaluateIsChecked()
        {
            UltraWebTree rwt = (UltraWebTree)this.FindControl(this.ControlToValidate);

            if (rwt.CheckedNodes.Count > 0)
                return true;

            return false;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            // Follows the same first-load/postback split as ClientScript, so the expando is
            // written both in full renders and in ScriptManager partial updates.
            if (!this.Page.IsPostBack)
                this.Page.ClientScript.RegisterExpandoAttribute(this.ClientID, "evaluationfunction", "wt_verify", false);
            else
                ScriptManager.RegisterExpandoAttribute(this, this.ClientID, "evaluationfunction", "wt_verify", false);
        }
        #endregion
    }
}
