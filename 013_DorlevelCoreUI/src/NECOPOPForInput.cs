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
        private List<POPRenderData> fRenderList = new List<POPRenderData>();
        private bool fIsDynamicComponent;
        private bool fIsPassword;
        private bool fIsFindKeyField;
        private int fDecimal = -1;

        public NECOPOPForInput()
            : base()
        {
        }

        /// <summary>
        /// An input field limited to maxLength characters.
        /// </summary>
        public NECOPOPForInput(int maxLength)
            : base()
        {
            MaxLength = maxLength;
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
        /// Starts empty; no render rule (empty or null) means the field is always shown.
        /// </summary>
        public List<POPRenderData> RenderList
        {
            get { return fRenderList; }
            set { fRenderList = value; }
        }

        /// <summary>
        /// The field is a dynamic interface component: the page decides whether it is shown
        /// (UIPOPUtil.ApplyPOPRenderFunction, DrawDynamicControl).
        /// </summary>
        public bool IsDynamicComponent
        {
            get { return fIsDynamicComponent; }
            set { fIsDynamicComponent = value; }
        }

        /// <summary>
        /// The editor hides what is typed (password mode).
        /// </summary>
        public bool IsPassword
        {
            get { return fIsPassword; }
            set { fIsPassword = value; }
        }

        /// <summary>
        /// The field is a key by which the record is found.
        /// </summary>
        public bool IsFindKeyField
        {
            get { return fIsFindKeyField; }
            set { fIsFindKeyField = value; }
        }

        /// <summary>
        /// Decimal digits of a numeric editor for a field without an NDS type; -1 means not set.
        /// </summary>
        public int Decimal
        {
            get { return fDecimal; }
            set { fDecimal = value; }
        }
    }
}
