/*
 * Builds the filter fields for a B2B check and promissory note report on top of TSFilterPOPS,
 * typed by IFDOfB2BCheckPromissoryNote. DoInit runs the base setup first. It then registers a
 * customer code entry from the shared Cache and five plain entries keyed by name: table name, date
 * range, place and status.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    public class B2BCheckPromissoryNotePOPS : Core.Common.TSFilterPOPS<DAL.Core.B2B.Reports.IFDOfB2BCheckPromissoryNote>
    {
        protected override void DoInit()
        {
            base.DoInit();
            // This entry is taken from Cache.GetCustomerCode instead of being built inline like
            // the other entries.
            Add("CustomerCode", POPS.Core.Common.Cache.GetCustomerCode(44, 1209, true));
            Add("CheckPNoteTblName", new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(44, 1268)
            });
            // Both date bounds use LanguageResource(198), so only their keys tell them apart.
            Add("DateLowerBound", new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(198)
            });
            Add("DateUpperBound", new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(198)
            });
            Add("Place", new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(1827)
            });
            Add("CheckPNoteStatus", new Dorlevel.Core.UI.NECOPOPForDAL()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(2597)
            });
        }
    }    
}
