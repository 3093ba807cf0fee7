/*
 * Wraps one POPRender rule, fixed at construction, for the render checks that read it.
 */
namespace Dorlevel.Core.UI
{
    public sealed class POPRenderData
    {
        private POPRender fRendering;

        public POPRenderData(POPRender render)
        {
            fRendering = render;
        }

        public POPRender Render
        {
            get { return fRendering; }
        }
    }
}
