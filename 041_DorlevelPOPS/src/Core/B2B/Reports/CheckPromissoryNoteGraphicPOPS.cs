/*
 * Registers three descriptors for the report type given to the base constructor: a table-name
 * entry and a lower and upper date bound. One local is reused, but each Add receives a newly built
 * instance.
 */
using Dorlevel.Core.Data;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    public class CheckPromissoryNoteGraphicPOPS : NECOPOPS
    {
        public CheckPromissoryNoteGraphicPOPS() : base(typeof(Dorlevel.DAL.Core.B2B.Reports.IDOfCheckPromissoryNoteGraphic))
        { }

        protected override void DoInit()
        {
            NECOPOPForDAL pop;

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(44, 1268);//ÇPN TABLO ADI
            this.Add("CheckPNoteGraphicTblName", pop);

            pop = new NECOPOPForDAL();
            // Both date bounds get the same single-argument resource, while the table-name entry
            // uses a two-part one.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(765);//Vade Alt Tarih
            this.Add("DateLowerBound", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(765);//Vade Üst Tarih
            this.Add("DateUpperBound", pop);
        }
    }
}
