/*
 * Declares ProtestedPNoteFromBankDM as a class with no members.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
	public class ProtestedPNoteFromBankDM
	{
	}
}
