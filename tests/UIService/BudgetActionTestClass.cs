using System.Collections.Generic;
using NUnit.Framework;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;

namespace Test.Dorlevel.UIService
{
  /// <summary>
  /// The budget screen (ButceMasUI.GetActions) offers actions by budget stage and user role from
  /// BudgetActionfactory's fixed table; no server is needed.
  /// </summary>
  public class BudgetActionTestClass : BaseTestClass
  {
    private static string[] Keys(BudgetStatus status, BudgetUserRole role)
    {
      Dictionary<string, UIActionData> actions = new ButceMasUI().GetActions(status, role);
      if (actions == null)
        return null;
      string[] keys = new string[actions.Count];
      actions.Keys.CopyTo(keys, 0);
      System.Array.Sort(keys);
      return keys;
    }

    [Test]
    public void TestActionsFollowStageAndRole()
    {
      // Entry stage: the officer manages terms, rights, lock and the move to ready; component
      // entry only registers terms and the budget.
      CollectionAssert.AreEquivalent(new[] { BudgetActionfactory.TERM_REGISTRATION, BudgetActionfactory.BUDGET_RIGHTS,
        BudgetActionfactory.SHOW_BUDGET_USERS, BudgetActionfactory.LOCK_BUDGET, BudgetActionfactory.MAKE_BUDGET_READY,
        BudgetActionfactory.BUDGET_REGISTRATION }, Keys(BudgetStatus.ReadyToEntry, BudgetUserRole.Admin));
      CollectionAssert.AreEquivalent(new[] { BudgetActionfactory.TERM_REGISTRATION, BudgetActionfactory.BUDGET_REGISTRATION },
        Keys(BudgetStatus.ReadyToEntry, BudgetUserRole.Contributor));

      // Active stage: component entry registers components but gets no rights or lock.
      string[] entry = Keys(BudgetStatus.Active, BudgetUserRole.Contributor);
      CollectionAssert.Contains(entry, BudgetActionfactory.COMPONENT_REGISTRATION);
      CollectionAssert.DoesNotContain(entry, BudgetActionfactory.BUDGET_RIGHTS);
      CollectionAssert.DoesNotContain(entry, BudgetActionfactory.LOCK_BUDGET);
      CollectionAssert.Contains(Keys(BudgetStatus.Active, BudgetUserRole.Owner), BudgetActionfactory.LOCK_BUDGET);

      // Ready stage: one list for all three roles, with revision and copy.
      ButceMasUI ui = new ButceMasUI();
      Assert.AreSame(ui.GetActions(BudgetStatus.Ready, BudgetUserRole.Admin), ui.GetActions(BudgetStatus.Ready, BudgetUserRole.Contributor));
      CollectionAssert.Contains(Keys(BudgetStatus.Ready, BudgetUserRole.Owner), BudgetActionfactory.MAKE_REVISION);

      // Pairs with no list: component entry after approval, and any role before entry opens.
      Assert.IsNull(Keys(BudgetStatus.Approved, BudgetUserRole.Contributor));
      Assert.IsNull(Keys(BudgetStatus.Preparing, BudgetUserRole.Admin));
    }
  }
}
