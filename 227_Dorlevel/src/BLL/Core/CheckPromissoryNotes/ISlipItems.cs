/*
 * Declares ISlipItems, a contract with two members, EnsureBLLList and RemoveItem, which takes an
 * active row index.
 */
namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{

	using Dorlevel.Data;

	using Dorlevel.Core;
	using Dorlevel.DAL.Core.B2B.Reports;
	using Dorlevel.DAL.Core.CheckPromissoryNotes;

	using Dorlevel.Database.DAL;
	using Dorlevel.Database.SQLQuery;

	public interface ISlipItems
	{
		void EnsureBLLList();

		void RemoveItem(int activeRowIndex);
	}
}
