/*
 * Binds CRMSikayetDelegeForHtmlRenderPOPS to CRM_COMPLAINTDELEGATESCRDM, the same business object
 * that CRMSikayetDelegeGridUI uses, overriding only the object name and the caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Common;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.DAL.Core.Accounting;


namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSikayetDelegeForHtmlRenderUI : NECOUI<CRMSikayetDelegeForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get 
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTDELEGATESCRDM;

            }
        }

        public override LanguageResource Caption
        {
            get 
            {
                // This reuses LanguageLabels.Cari, the caption label of CRMCustomerRegistrationUI
                // and TblCRMCaSabitUI, instead of the Musteri_Temsilcisi_Sikayet_Listesi label
                // that the grid uses.
                return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Cari);

            }
        }

        
    }
}
