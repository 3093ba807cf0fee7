/*
 * Gives DGroup template editing at design time. Initialize turns on the template-editing view, and
 * TemplateGroups adds one group named "default" that edits the InnerTemplate of the control's
 * InnerPanel.
 */
using System.ComponentModel;
using System.Web.UI.Design.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;

namespace Dorlevel.WEB.UI.Common
{
    public class DGroupDesigner : CompositeControlDesigner
    {
        TemplateGroupCollection col;
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            SetViewFlags(ViewFlags.TemplateEditing, true);
        }


        public override TemplateGroupCollection TemplateGroups
        {
            get
            {
                // Built on first read and cached in col, so later reads return the same collection
                // without adding the group twice.
                if (col == null)
                {
                    col = base.TemplateGroups;
                    TemplateGroup group;
                    TemplateDefinition templateDef;
                    DGroup ctrl = (DGroup)Component;

                    group = new TemplateGroup("default");
                    templateDef = new TemplateDefinition(this, "default", ctrl.InnerPanel, "InnerTemplate", false);
                    group.AddTemplateDefinition(templateDef);

                    col.Add(group);
                }

                return col;
            }
        }

        /// <summary>
        /// Lets the control be resized on the design surface.
        /// </summary>
        public override bool AllowResize
        {
            get
            {
                return true;
            }
        }
    }
}
