// Stand-in for AjaxControlToolkit's AnimationExtender and Animation (not served by any registry
// here): only the members this project calls, written from its callers.
using System.Collections.Generic;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Keeps the animations of its target: the Animations markup and the click and hover sequences
    /// that code builds. Playing them is the browser script's work, which this stand-in has not;
    /// the target works without them.
    /// </summary>
    public class AnimationExtender : ExtenderBase
    {
        public string Animations
        {
            get { return (string)ViewState["Animations"] ?? string.Empty; }
            set { ViewState["Animations"] = value; }
        }

        public Animation OnClick { get; set; }

        public Animation OnMouseOver { get; set; }

        public Animation OnMouseOut { get; set; }

        protected override void Extend()
        {
        }
    }

    /// <summary>One step of an animation: its kind (Name), its settings and its child steps.</summary>
    public class Animation
    {
        public Animation()
        {
            Properties = new Dictionary<string, string>();
            Children = new List<Animation>();
        }

        public string Name { get; set; }

        public Dictionary<string, string> Properties { get; private set; }

        public List<Animation> Children { get; private set; }
    }
}
