/*
 * Shared base for budget report components. It stores a component's id, parent id, name, two
 * currency type codes and a list of per-term values, and leaves computing a term's report values
 * to subclasses. The child list is created only when GetChilds is first called, so HasChild stays
 * false until then. GetRatesKey builds the key under which subclasses look up exchange rates in
 * the rates table passed to them. Equality compares component ids only.
 */
using System;
using System.Collections;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
   public abstract class ReportComponentBase : IReportComponent
   {
      private string FComponentName;
      private int FId;
      private int FParentId;

      /// <summary>
      /// Null until GetChilds creates it, so subclasses that read it directly must allow for null.
      /// </summary>
      protected ComponentList FChilds;
      protected TermList FTermList;
      protected int FFXType;
      protected int FFirmFXType;

      public abstract ReportValues GetReportValuesByTermId(int TermId, Hashtable FXRates);

      /// <summary>
      /// For example, currency type 3 and term 12 give the key "3&amp;12".
      /// </summary>
      protected string GetRatesKey(int FXType, int TermId)
      {
         return FXType.ToString() + '&' + TermId.ToString();
      }

      public ReportComponentBase()
      {
         FTermList = new TermList();
         // -1 marks an unset id, parent id and currency type.
         FId = -1;
         FParentId = -1;
         FFXType = -1;
         FFirmFXType = -1;
         FComponentName = string.Empty;
      }

      public ReportComponentBase(int ComponentId, int ParentComponentId, string ComponentName, int FirmFXType, int FXType)
      {
         FTermList = new TermList();
         FId = ComponentId;
         FParentId = ParentComponentId;
         FFXType = FXType;
         FFirmFXType = FirmFXType;
         FComponentName = ComponentName;
      }

      public int GetComponentId()
      {
         return FId;
      }

      public string GetComponentName()
      {
         return FComponentName;
      }

      public int GetParentId()
      {
         return FParentId;
      }

      public bool HasChild()
      {
         return RCCoreLib.Assigned(FChilds) && FChilds.Count > 0;
      }

      public TermList GetTermList()
      {
         return FTermList;
      }

      public ComponentList GetChilds()
      {
         if (RCCoreLib.NotAssigned(FChilds))
         {
            FChilds = new ComponentList();
         }
         return FChilds;
      }

      public ComponentTermValue GetTermById(int TermId)
      {
         return FTermList.GetTermById(TermId);
      }

      public ComponentTermValue GetTermByTermNumber(int TermNumber)
      {
         // Term numbers are 1-based and read by list position, so term number 1 returns the first
         // entry; GetTermById matches by value instead.
         return FTermList[TermNumber - 1];
      }
      
      public override bool Equals(object obj)
      {
         RCCoreLib.Assert(!(obj is IReportComponent), TextResource.XCantBeY("Object", "different from Component class"));
         // Two components with the same id count as equal whatever their names or values.
         return FId == (obj as IReportComponent).GetComponentId();
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }
   }
}
