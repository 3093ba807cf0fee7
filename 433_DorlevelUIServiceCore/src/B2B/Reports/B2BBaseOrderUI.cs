using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.UIService.Core.B2B.Common;


namespace Dorlevel.UIService.Core.B2B.Reports
{
	/// <summary>
	/// B2B base order rapor için kullanılır.
	/// </summary>
	public class B2BBaseOrderUI : B2BFilterUI<B2BBaseOrderPOPS<IFDOfB2BBaseOrder>, IFDOfB2BBaseOrder>
	{
		/// <summary>
		/// Başlık olarak kullanılır.
		/// </summary>
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				// No type name is set in this class, so the one from B2BFilterUI applies to this
				// report.
				return new Dorlevel.Core.LanguageResource(44, 0);
			}
		}
	}
}
