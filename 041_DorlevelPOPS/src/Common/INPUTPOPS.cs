using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Common
{
	/// <summary>
	/// Standart giriş ekranı POP'lar sınıfıdır.
	/// </summary>
	/// <seealso cref="Dorlevel.Database.DAL.NECOInputData"/>
	/// <typeparam name="gtInputData">Giriş ekranı için özel POP'lar sınıfı geliştirilecekse kullanılır.</typeparam>
	public class InputPOPS<gtInputData> : NECOPOPS
		where gtInputData : NECOInputData
	{
		/// <summary>
		/// gtInputPOPs altındaki tüm giriş ekranian ait POP'larıdır.
		/// </summary>
		public InputPOPS():base(typeof(gtInputData))
		{
		}

		/// <summary>
		/// Sınıfınız türetilip foem ait PPO'lar gibi farklı POP'lar eklemek istediğinizde DoInit metodu override edilmelidir.
		/// </summary>
		/// <seealso cref="Dorlevel.Core.UI.NECOPOPS"/>
		protected override void DoInit()
		{
		}
	}
}
