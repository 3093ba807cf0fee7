/*
 * Defines an inventory parameter screen of sixteen caption POPs split into two groups of eight.
 * Each group is a horizontal-layout table of two columns and four rows: the first shows Caption1
 * to Caption4 on the left and Caption9 to Caption12 on the right, the second Caption5 to Caption8
 * and Caption13 to Caption16. No POP dependencies are declared.
 */
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.UIService.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Stok;
using Dorlevel.WEB.UI.Params.Common;

namespace Dorlevel.WEB.UI.Params.Core.Inventory
{
   public sealed class ParamUIInventory_Kullan1 : ParamAutoUI<ParamPOPsInventory, STOKPARAMDAL>
   {
      private Control BuildGR1Control(Page page)
      {
         // Two columns by four rows give the eight cells this group fills; a ninth POP would need
         // AutoRowCount raised first.
         ParamUITable tbl = new ParamUITable(page) { EditorLayout = ParamEditorLayout.Horizontal };
         tbl.Columns.AutoColumnCount = 2;
         tbl.Rows.AutoRowCount = 4;

         tbl.Rows[0].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption1"]));
         tbl.Rows[0].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption9"]));

         tbl.Rows[1].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption2"]));
         tbl.Rows[1].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption10"]));

         tbl.Rows[2].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption3"]));
         tbl.Rows[2].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption11"]));

         tbl.Rows[3].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption4"]));
         tbl.Rows[3].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption12"]));

         return tbl.ToTable();
      }

      private Control BuildGR2Control(Page page)
      {
         // Same shape as the first group; row r holds Caption(5+r) on the left and Caption(13+r)
         // on the right, e.g. row 2 shows Caption7 and Caption15.
         ParamUITable tbl = new ParamUITable(page) { EditorLayout = ParamEditorLayout.Horizontal };
         tbl.Columns.AutoColumnCount = 2;
         tbl.Rows.AutoRowCount = 4;

         tbl.Rows[0].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption5"]));
         tbl.Rows[0].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption13"]));

         tbl.Rows[1].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption6"]));
         tbl.Rows[1].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption14"]));

         tbl.Rows[2].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption7"]));
         tbl.Rows[2].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption15"]));

         tbl.Rows[3].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption8"]));
         tbl.Rows[3].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["Caption16"]));

         return tbl.ToTable();
      }

      public override string BusinessObjectTypeName
      {
         get { return "Dorlevel.DM.Inventory.STOKPARAMDM,RCBusiness"; }
      }

      public override Dorlevel.Core.LanguageResource Caption
      {
         // Screen caption from the language resource pair (4, 883).
         get { return new Dorlevel.Core.LanguageResource(4, 883); }
      }

      /// <summary>
      /// The group keys are GR3 and GR4; they, not the builder method names, pair each caption with
      /// its table in GetGroupControlList.
      /// </summary>
      public override GroupList GroupingNames()
      {
         return new GroupList 
         { 
            {new GroupKeyName("GR3"), new GroupCaption("Sayısal Saha Başlıkları")},
            {new GroupKeyName("GR4"), new GroupCaption("Torlafen Sayısal Saha Başlıkları")}
         };
      }

      public override GroupControlList GetGroupControlList(Page page)
      {
         // GR3 gets the table from BuildGR1Control and GR4 the one from BuildGR2Control; controls
         // are rebuilt for the page on each call.
         return new GroupControlList
         {
            { new GroupKeyName("GR3"), BuildGR1Control(page) },
            { new GroupKeyName("GR4"), BuildGR2Control(page) }
         };

      }

      /// <summary>
      /// Null declares no POP dependencies, and the check below leaves affectedPOPState unchanged.
      /// </summary>
      public override IEnumerable<POPDependency> DependentPOPs() { return null; }

      public override void OnDependencyCheck(Dorlevel.Core.UI.NECOPOP srcPOP, Dorlevel.Core.UI.NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState) { }

      /// <summary>
      /// Yields all sixteen POPs in numeric order, which differs from the column-by-column order
      /// they appear on screen; each one yielded here is placed in one cell above.
      /// </summary>
      public override IEnumerable<NECOPOP> UsedPOPKeyList()
      {
         yield return base.NECOPOPS["Caption1"];
         yield return base.NECOPOPS["Caption2"];
         yield return base.NECOPOPS["Caption3"];
         yield return base.NECOPOPS["Caption4"];
         yield return base.NECOPOPS["Caption5"];
         yield return base.NECOPOPS["Caption6"];
         yield return base.NECOPOPS["Caption7"];
         yield return base.NECOPOPS["Caption8"];
         yield return base.NECOPOPS["Caption9"];
         yield return base.NECOPOPS["Caption10"];
         yield return base.NECOPOPS["Caption11"];
         yield return base.NECOPOPS["Caption12"];
         yield return base.NECOPOPS["Caption13"];
         yield return base.NECOPOPS["Caption14"];
         yield return base.NECOPOPS["Caption15"];
         yield return base.NECOPOPS["Caption16"];
      }
   }   
}
