// OZET Dorlevel.UIService.Core.B2B.Reports
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.B2B.Reports;

namespace Dorlevel.UIService.Core.B2B.Reports
{
    /// <summary>
    /// CheckPromissoryNoteGraphic UI servis uygulamasıdır.
    /// </summary>
    public class CheckPromissoryNoteGraphicUI : NECOUI<CheckPromissoryNoteGraphicPOPS>
    {
        /// <summary>
        /// CheckPromissoryNoteGraphic nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            // Only the caption is overridden, so BusinessObjectTypeName is NECOUI's own
            // implementation.
            get { return new LanguageResource(44, 0); }
        }
    }
}
