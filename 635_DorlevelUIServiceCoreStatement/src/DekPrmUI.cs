using System;
using System.Windows.Forms;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Statement;
using Dorlevel.POPS.Core.Statement;
using Dorlevel.DAL.Core.Statement;

namespace Dorlevel.UIService.Core.Statement
{
	/// <summary>
	/// Dekont Parametreleri servislerini sunan servis sınıfı.
	/// </summary>
	public class DekPrmUI : TSNECOUI<DekPrmPOPS>
	{
		#region Properties
		/// <summary>
		/// Business Service'in türünü içeren Type.FullName bilgisi döner.
		/// </summary>
		public override string BusinessObjectTypeName
		{
			get
			{
				return DekPrmDM;
			}
		}
		/// <summary>
		/// Bu servisin başlığı.
		/// </summary>
		public override LanguageResource Caption
		{
			get { return new LanguageResource(11, 1246); }
		}
		#endregion
		#region System Methods
		public void UpdateDekPrm(DekPrmDAL dekPrmDAL)
		{
			// The method name travels as a string, so renaming the business method is not caught
			// by the compiler.
			InvokeBll(BusinessObjectTypeName, "UpdateDekPrm", dekPrmDAL);
		}
		public DekPrmDAL GetDekPrm()
		{
			// The as-cast yields null rather than throwing when the call returns anything other
			// than a DekPrmDAL, so callers must handle null.
			return InvokeBll(BusinessObjectTypeName, "GetDekPrm") as DekPrmDAL;
		}
		#endregion
	}
}
