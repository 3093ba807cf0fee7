/*
 * Extends the shared project field set for the UIPROJEDAL view with a type-as-text column and an
 * image button that opens the record.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Accounting
{
    public class UIProjePOPS : ProjeBasePOPS
    {
        public UIProjePOPS()
            : base(typeof(UIPROJEDAL))
        { }

        protected override void DoInit()
        {
            // Runs the base first so the shared project fields are registered before the two
            // view-only entries below.
            base.DoInit();

            Add("TYPEASSTRING", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(12, 1230)
            });

            // The button is bound to a data column of the same name, so the view must supply an
            // OpenRecordButton column.
            Add("OpenRecordButton", new NECOPOPImgButtonAction
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            });
        }
    }
}
