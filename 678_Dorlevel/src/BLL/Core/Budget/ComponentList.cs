/*
 * A list of report components that also works as a tree, because each component can hold its own
 * child list. Lookups by id or by name walk the tree depth-first and return the first match in
 * list order. A component's children are searched before its next sibling. AddComponent uses the
 * id search to place a new component under its parent, so a parent must be added before its
 * children or they land at the top level.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Resource.Common;


namespace Dorlevel.BLL.Core.Budget
{
   public class ComponentList : List<IReportComponent>
   {
      private IReportComponent InternalFindComponentById(int Id, ComponentList Components)
      {
         IReportComponent Result = null;
         foreach (IReportComponent Component in Components)
         {
            // A match on the component itself is returned before its children are searched; when
            // ids repeat, the first one reached wins.
            if (Component.GetComponentId() == Id)
               return Component;
            else if (Component.HasChild())
               Result = InternalFindComponentById(Id, Component.GetChilds());
            if (RCCoreLib.Assigned (Result))
               return Result;
         }
         return null;
      }

      private IReportComponent InternalGetComponentByName(string ComponentName, ComponentList Components)
      {
         IReportComponent Result = null;
         foreach (IReportComponent Component in Components)
         {
            if (Component.GetComponentName() == ComponentName)
               return Component;
            else if (Component.HasChild())
               Result = InternalGetComponentByName(ComponentName, Component.GetChilds());
            if (RCCoreLib.Assigned(Result))
               return Result;
         }
         return null;
      }

      public IReportComponent GetComponentById(int ComponentId)
      {
         return InternalFindComponentById(ComponentId, this);
      }

      public IReportComponent GetComponentByName(string ComponentName)
      {
         return InternalGetComponentByName(ComponentName, this);
      }

      public void AddComponent(IReportComponent Component)
      {
        // When no component in the tree has the parent id, the new component is added to this
        // top-level list instead.
        IReportComponent ExParent = InternalFindComponentById(Component.GetParentId(), this);
        if (RCCoreLib.Assigned(ExParent))
          ExParent.GetChilds().Add(Component);
        else
          Add(Component);
      }


   }
}
