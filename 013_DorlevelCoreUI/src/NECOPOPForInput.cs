using System.Collections.Generic;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// A field that is edited on screen: it carries the validations of its editor and the render
    /// rules that decide whether it is shown (POPRenderFactory.ApplyRenderList).
    /// </summary>
    public class NECOPOPForInput : NECOPOP
    {
        private List<POPValidationData> fValidationList = new List<POPValidationData>();
        private List<POPRenderData> fRenderList;

        public NECOPOPForInput()
            : base()
        {
        }

        /// <summary>
        /// Starts empty, so validations can be added at once.
        /// </summary>
        public List<POPValidationData> ValidationList
        {
            get { return fValidationList; }
            set { fValidationList = value; }
        }

        /// <summary>
        /// Null means no render rule: the field is always shown.
        /// </summary>
        public List<POPRenderData> RenderList
        {
            get { return fRenderList; }
            set { fRenderList = value; }
        }
    }
}
