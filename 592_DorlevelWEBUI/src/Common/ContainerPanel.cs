/*
 * Holds one inner template read from the control's markup: ParseChildren(true) maps nested content
 * to the InnerTemplate property, and TemplateInstance.Single marks it as instantiated once.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Dorlevel.WEB.UI.Common
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    [ToolboxItem(false)]
    public class ContainerPanel : WebControl
    {

        private ITemplate fInnerTemplate;
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        [Browsable(false)]
        public ITemplate InnerTemplate
        {
            set { fInnerTemplate = value; }
            get { return fInnerTemplate; }
        }
    }
}
