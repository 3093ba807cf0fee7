/*
 * UI service for CRM template records that forwards get, save and delete calls to the template
 * business object through InvokeBll, keyed either by branch code and template code or by a DAL
 * object.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSablonUI:
        NECOUI<CRMSablonPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get {return Catalogs.DM.Core.CRM.CRM_SABLONDM;}
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get {return new LanguageResource(42, 433);}
        }

        public CRMSablonDAL GetTemplate(short BranchCode, string TemplateCode)
        {
            // The as cast yields null, not an exception, when the call returns anything other than
            // a CRMSablonDAL.
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_SABLONDM, "GetTemplate", BranchCode, TemplateCode) as CRMSablonDAL;
        }

        public void SaveTemplate(CRMSablonDAL dalobject)
        {
            InvokeBll(Catalogs.DM.Core.CRM.CRM_SABLONDM, "SaveTemplate", dalobject);
        }

        public void DeleteTemplate(short BranchCode, string TemplateCode)
        {
            InvokeBll(Catalogs.DM.Core.CRM.CRM_SABLONDM, "DeleteTemplate", BranchCode, TemplateCode);
        }
    }
}
