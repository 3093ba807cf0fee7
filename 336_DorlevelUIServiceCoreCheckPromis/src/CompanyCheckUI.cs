using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Representing a factory object for manipulating CompanyCheckPOPS
    /// </summary>
    public class CompanyCheckUI : CheckPNoteUI<CompanyCheckPOPS>
    {
        #region BaseUI implementation

        /// <summary>
        /// Representing a caption
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                // A new resource is built on every read, so callers never share one instance.
                return new LanguageResource(10, 1307);

            }
        }

        /// <summary>
        /// Get business object type name.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                // Ties this screen to the company cheque business object entry in the catalog.
                return Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompanyCheckEDM;
            }
        }
        #endregion
    }
}
