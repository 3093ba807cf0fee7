/*
 * CRM label-printing form built on CRMFilterUI with the IFDOfCrmLabelPrintPOPS property set and
 * the IFDOfCrmLabelPrint filter. It only supplies the CRM_LABEL_PRINT object name and a caption.
 */
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.Core;
namespace Dorlevel.UIService.Core.CRM
{
	public class CRMLabelPrintingUI : Dorlevel.UIService.Core.CRM.CRMFilterUI<Dorlevel.POPS.Core.CRM.IFDOfCrmLabelPrintPOPS, Dorlevel.DAL.Core.CRM.IFDOfCrmLabelPrint>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.IDM.Core.CRM.CRM_LABEL_PRINT;
			}
		}

		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(42, 623);
			}
		}
	}
}
