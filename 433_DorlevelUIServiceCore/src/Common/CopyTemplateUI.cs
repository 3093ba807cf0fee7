/*
 * Wraps two template calls on the document template data object: copying a template from
 * CopyTemplateData, and finding a template id by code, package, module and program number. Both
 * calls return their result as an int.
 */
using System;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.UIService.Core.Common
{
    public class CopyTemplateUI : NECOUI<CopyTemplateDataPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get  {return Catalogs.DM.Core.Common.DOC_TEMPLATE_DM;}
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(4586); }//Kopyala
        }

        public int CopyTemplate(CopyTemplateData TemplateCopyData)
        {
            // Convert.ToInt32 turns a null result into 0 instead of throwing.
            return Convert.ToInt32(InvokeBll(BusinessObjectTypeName, "CopyTemplate",TemplateCopyData));
        }

        public int GetTemplateId(string TemplateCode, PackageType PackageType, int ModuleNo, int ProgramNo)
        {
            return Convert.ToInt32(InvokeBll(BusinessObjectTypeName, "GetTemplateId", TemplateCode, PackageType, ModuleNo, ProgramNo));
        }
    }
}
