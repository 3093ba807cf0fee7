/*
 * Registers the form fields of IFDOfCrmSalActBatchAssign after TSFilterPOPS runs its own DoInit.
 * Each entry is keyed by nameof of the property and labelled from the Sales module. Of the entries
 * added here, only ActUser carries a lookup, and none carries a validation.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;
using Dorlevel.Core.Enums;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.Code.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

/// <summary>
/// IFDOfSALACT Popsundaki Fields of Form Başlıkları
/// </summary>
namespace Dorlevel.POPS.Core.CRM
{
    #region IFDOfCrmSalActBatchAssignPOPS
    /// <summary>
    /// With no constructor declared, the compiler supplies one that calls the parameterless
    /// TSFilterPOPS constructor.
    /// </summary>
    public class IFDOfCrmSalActBatchAssignPOPS : TSFilterPOPS<IFDOfCrmSalActBatchAssign>
    {        
        #region Methods

        protected override void DoInit()
        {
            // Runs the base registration first, so the entries here are added after those the base
            // defines.
            base.DoInit();
                 
			base.Add(nameof(IFDOfCrmSalActBatchAssign.ActName), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActName) });
            // The LookUps initializer calls Add on the collection the new NECOPOPForDAL already
            // holds rather than replacing it; the lookup binds CRM_CRMUSER_CODE to the column name
            // CRMKULKOD.
            base.Add(nameof(IFDOfCrmSalActBatchAssign.ActUser), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActUser), 
            LookUps = { new POPForLookUp(CRM_CRMUSER_CODE, "CRMKULKOD") }});
            // RecordDate reuses the lsPrintRecordDate resource, while ActDate uses lsActivityDate.
            base.Add(nameof(IFDOfCrmSalActBatchAssign.RecordDate), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsPrintRecordDate) });               
            base.Add(nameof(IFDOfCrmSalActBatchAssign.ActDate), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActivityDate) });  
            base.Add(nameof(IFDOfCrmSalActBatchAssign.ActType), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsActType) });
            base.Add(nameof(IFDOfCrmSalActBatchAssign.ActCondition), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCondition) });
            base.Add(nameof(IFDOfCrmSalActBatchAssign.ActDef), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsDescripition) });
            base.Add(nameof(IFDOfCrmSalActBatchAssign.IsHidden), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsHideState) });
            base.Add(nameof(IFDOfCrmSalActBatchAssign.ActEditType), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsEditorState) });

            base.Add(nameof(IFDOfCrmSalActBatchAssign.CustomerIDs), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCustomerIDs) });
        }

        #endregion
    }
    #endregion

}
