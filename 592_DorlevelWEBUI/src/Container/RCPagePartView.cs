using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// One page part of an RCPagePartViewer: a view whose Caption titles its tab or wizard step.
    /// A view with ShowStep false is skipped by the wizard's next and previous buttons.
    /// </summary>
    [ToolboxData("<{0}:RCPagePartView runat=server></{0}:RCPagePartView>")]
    public class RCPagePartView : View
    {
        [DefaultValue(""), Localizable(true), DorlevelCategory]
        public String Caption
        {
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "Caption", String.Empty); }
            set { ViewState["Caption"] = value; }
        }

        [DefaultValue(""), Localizable(true), DorlevelCategory]
        public String ToolTip
        {
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "ToolTip", String.Empty); }
            set { ViewState["ToolTip"] = value; }
        }

        [DefaultValue(PagePartViewerStepTypes.PageView), DorlevelCategory]
        public PagePartViewerStepTypes StepType
        {
            get { return RCWEBCoreLib.GetValue<PagePartViewerStepTypes>(ViewState, "StepType", PagePartViewerStepTypes.PageView); }
            set { ViewState["StepType"] = value; }
        }

        /// <summary>
        /// Validation group of the navigation buttons while this view is shown; empty takes the viewer's.
        /// </summary>
        [DefaultValue(""), DorlevelCategory]
        public String ValidationGroup
        {
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "ValidationGroup", String.Empty); }
            set { ViewState["ValidationGroup"] = value; }
        }

        [DefaultValue(true), DorlevelCategory]
        public Boolean ShowStep
        {
            get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "ShowStep", true); }
            set { ViewState["ShowStep"] = value; }
        }
    }
}
