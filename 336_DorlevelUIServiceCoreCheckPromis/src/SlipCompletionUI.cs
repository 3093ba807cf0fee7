using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Representing a factory object for manipulating IFDOfSlipCompletionPOPS
    /// </summary>
    public class SlipCompletionUI : TSNECOUI<IFDOfSlipCompletionPOPS>
    {
        #region BaseUI implementation

        /// <summary>
        /// Representing a caption
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(21, 390);
            }
        }

        /// <summary>
        /// Get business object type name.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Always null. This screen names no business object type, so code reading this
            // property must cope with a null name rather than a catalog entry.
            get { return null; }
        }
        #endregion

    }
}
