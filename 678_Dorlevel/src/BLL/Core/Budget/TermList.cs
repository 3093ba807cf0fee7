/*
 * Holds a component's stored values for one term, each as a data provider object whose GetValue
 * supplies the number. TermList is the list of these per-term entries that a component searches by
 * term.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Budget;


namespace Dorlevel.BLL.Core.Budget
{
   public class ComponentTermValue : TermInfoBaseDAL
   {

      public IDataProviderExecuter ActualQuantity { get; set; }

      public IDataProviderExecuter ActualAmount { get; set; }

      public IDataProviderExecuter ActualPrice { get; set; }

      public IDataProviderExecuter ActualFXAmount { get; set; }

      public IDataProviderExecuter ActualFXPrice { get; set; }

      public IDataProviderExecuter ActualFirmFXAmount { get; set; }

      public IDataProviderExecuter ActualFirmFXPrice { get; set; }

      public IDataProviderExecuter PlanQuantity { get; set; }

      public IDataProviderExecuter PlanPrice { get; set; }

      public IDataProviderExecuter PlanAmount { get; set; }
   }

   public class TermList : List<ComponentTermValue>
   {
      public ComponentTermValue GetTermById(int TermId)
      {
         // Builds a probe entry whose TermNumber is the requested id and lets IndexOf find an
         // equal entry, so the match depends on how the base type compares entries; returns null
         // when nothing matches.
         int Index = IndexOf(new ComponentTermValue { TermNumber = TermId });
         return Index > -1 ? this[Index] : null;
      }
   }
}
