/*
 * Holds a budget header record and a tree of report components, and remembers one of them as the
 * current component. AddComponent nests each component under its parent when that parent is
 * already in the tree, and PrepareActiveComponent looks up the current component by id anywhere in
 * the tree. Clear drops the header and empties the tree but does not reset the current component.
 */
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.NECO;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
   public class BudgetReportInfoBLL : DRAVEVIA
   {
      private IReportComponent FCurrentComponent;
      public ComponentList Components;
      
      public Dorlevel.DAL.Core.Budget.ButceMasDAL BudgetMasInfo;

      public IReportComponent CurrentComponent
      {
         get { return FCurrentComponent; }
      }

      public BudgetReportInfoBLL()
         : base()
      {
         Components = new ComponentList();
      }

      /// <summary>
      /// Runs the default constructor first, so Components starts as an empty list here too.
      /// </summary>
      public BudgetReportInfoBLL (ButceMasDAL BudgetInfo)
         : this()
      {
         BudgetMasInfo = BudgetInfo;
      }

      public void PrepareActiveComponent(int ComponentId)
      {
         // Sets the current component to null when no component in the tree has this id.
         FCurrentComponent = GetComponentById(ComponentId);
      }

      public IReportComponent GetComponentById(int ComponentId)
      {
         return Components.GetComponentById(ComponentId);
      }

      public IReportComponent GetComponentByName(string ComponentName)
      {
         return Components.GetComponentByName(ComponentName);
      }

      public void AddComponent(IReportComponent Component)
      {
         Components.AddComponent(Component);
      }

      public void Clear()
      {
         BudgetMasInfo = null;
         if (RCCoreLib.Assigned(Components))
            Components.Clear();
      }
   }
}
