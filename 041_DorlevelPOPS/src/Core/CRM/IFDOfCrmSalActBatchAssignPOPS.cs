using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;
using Dorlevel.Core.Enums;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using Dorlevel.Catalog.Catalogs.Code.Core.UserManagement;
using Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Branch;
using Dorlevel.Catalog.Catalogs.Code.Core.Branch;

/// <summary>
/// IFDOfSALACT Popsundaki Fields of Form Başlıkları
/// </summary>
namespace Dorlevel.POPS.Core.CRM
{
    #region IFDOfCrmSalActBatchAssignPOPS
    /// <summary>
    /// Fields for assigning sales activities in bulk. None of them carries a validation.
    /// </summary>
    public class IFDOfCrmSalActBatchAssignPOPS : TSFilterPOPS<IFDOfCrmSalActBatchAssign>
    {        
        #region Methods

        protected override void DoInit()
        {
            // Runs the base setup before adding the batch assignment fields.
            base.DoInit();
                 
			base.Add(IFDOfCrmSalActBatchAssign.ActName, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActName) });
            // ActUser is the only field here with a lookup, which lists CRM user codes.
            base.Add(IFDOfCrmSalActBatchAssign.ActUser, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActUser), 
            LookUps = { new POPForLookUp(CRM_CRMUSER_CODE, TBLCRMUSER.CrmUserCode) }});
            // RecordDate reuses the print label lsPrintRecordDate, not lsRecordDate.
            base.Add(IFDOfCrmSalActBatchAssign.RecordDate, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsPrintRecordDate) });               
            base.Add(IFDOfCrmSalActBatchAssign.ActDate, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActivityDate) });  
            base.Add(IFDOfCrmSalActBatchAssign.ActType, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsActType) });
            base.Add(IFDOfCrmSalActBatchAssign.ActCondition, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCondition) });
            base.Add(IFDOfCrmSalActBatchAssign.ActDef, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsDescripition) });
            base.Add(IFDOfCrmSalActBatchAssign.IsHidden, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsHideState) });
            base.Add(IFDOfCrmSalActBatchAssign.ActEditType, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsEditorState) });

            // CustomerIDs has no lookup attached.
            base.Add(IFDOfCrmSalActBatchAssign.CustomerIDs, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCustomerIDs) });
        }

        #endregion
    }
    #endregion

}
