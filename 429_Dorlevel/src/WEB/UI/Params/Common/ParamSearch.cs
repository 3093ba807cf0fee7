/*
 * Searches parameter option captions for a text and returns one ParamInfo per matching option,
 * tagged with its package, module, program and tab. BuildParamOptionList gathers the option lists
 * of every tab of every program, narrowed to the given modules when a filter is supplied. DoSearch
 * keeps the lists with a matching caption, then walks packages, modules and programs from
 * RCParamService to rebuild each hit's path, using one ParamServiceFactory per search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Param;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.Params.Core.Common;

namespace Dorlevel.WEB.UI.Params.Common
{
   public sealed class ParamSearch
   {
      ParamKernel fKernel;
      /// <summary>
      /// Raw items handed to every RCParamService lookup, so packages, modules and programs all
      /// come from the same source.
      /// </summary>
      List<Dorlevel.Data.RCRawDataItem> fRCItems;

      List<ParamOptions> BuildParamOptionList(ParamServiceFactory PF, IEnumerable<ModuleInfo> filterList)
      {
         List<ParamOptions> optList = new List<ParamOptions>();
                  
         IEnumerable<Dorlevel.DAL.Common.ProgInfo> progInfos = PF.RCParamService.GetProgramFullList(fRCItems);

         IEnumerable<Dorlevel.DAL.Common.ProgInfo> progFiltered = progInfos;

         // A null or empty filter keeps all programs; otherwise the join on the (PackageID,
         // ModuleID) pair keeps programs whose module is listed, and a pair listed twice yields
         // that program twice.
         if (Dorlevel.Core.RCCoreLib.Assigned(filterList) && filterList.Count() > 0)
            progFiltered = progInfos.Join(filterList, PI => new { PI.PackageID, PI.ModuleID },
               filter => new { filter.PackageID, filter.ModuleID },
               (PI, filter) => PI);
      
         foreach (ProgInfo PInf in progFiltered)
         {
            Dorlevel.DAL.Common.TabFullInfo[] tabInfs = ParamTabFactory.FindTabInfos(PInf.PackageID, PInf.ModuleID, PInf.ProgID);
            foreach (Dorlevel.DAL.Common.TabFullInfo tabInf in tabInfs)
            {
               // One ParamOptions is added per tab, so the list holds an entry for every tab of
               // every kept program, whether or not it matches.
               ParamOptions tabPopList = ParamTabFactory.GetTabParamOptions(tabInf);
               optList.Add(tabPopList);
            }            
         }

         return optList;
      }

      public ParamSearch(ParamKernel Kernel,  List<RCRawDataItem> RCItems)
      {
         this.fKernel = Kernel;
         this.fRCItems = RCItems;
      }

     
      public List<ParamInfo> DoSearch(string value, List<ModuleInfo> defaultFilterList)
      {
         List<ParamInfo> result = new List<ParamInfo>();

         ParamServiceFactory PF = new ParamServiceFactory(true);
         try
         {
            List<ParamOptions> paramOptListF1 = BuildParamOptionList(PF, defaultFilterList);

            // String.Contains is ordinal and case-sensitive, and an empty value matches every
            // caption. The Where is deferred, so it is evaluated again each time qPRG below is
            // enumerated.
            IEnumerable<ParamOptions> paramOptListF2 = paramOptListF1.Where(i => i.Options.Count(pop => pop.PopCaption.Contains(value)) > 0);
            
            List<InfoStruct> packList = PF.RCParamService.GetPackageList(fRCItems);
            // Only packages owning at least one matching option list are walked; Distinct
            // collapses the repeat the join yields for each such list.
            var qPK = packList.Join(paramOptListF2, pack => pack.ID, f => f.PackageID, ((pack, f) => pack)).Distinct();
            foreach (InfoStruct pack in qPK)
            {
               int PackID = Convert.ToInt32(pack.ID);
               List<InfoStruct> modList = PF.RCParamService.GetModuleList(fRCItems, PackID);

               foreach (var mod in modList)
               {
                  int ModID = Convert.ToInt32(mod.ID);
                  List<InfoStruct> progList = PF.RCParamService.GetProgramList(fRCItems, PackID, ModID);

                  foreach (var prog in progList)
                  {

                     int ProgID = Convert.ToInt32(prog.ID);
                     var qPRG = paramOptListF2.Where(param => param.PackageID == PackID && param.ModuleID == ModID && param.ProgID == ProgID);

                     // Tab IDs that equal the TabOrder of a matching option list in this program;
                     // a program with no hits gives an empty list and adds nothing.
                     List<int> TabFilterList = ParamTabFactory.GetTabOrderList(PackID, ModID, ProgID)
                        .Join(qPRG, tab => tab.ID, tpo => tpo.TabOrder, (tab, tpo) => Convert.ToInt32(tab.ID))
                        .Distinct()
                        .ToList();

                     var tabList = ParamTabFactory.FindTabInfos(pack.IDToInt, mod.IDToInt, prog.IDToInt).Where(ti => TabFilterList.IndexOf(ti.TabOrder) > -1).ToArray();

                     var tres =
                        tabList.Select(TI => new InfoStruct(TI.TabOrder, TI.CaptionResource.Caption))
                        .ToArray();

                     foreach (InfoStruct tbInf in tres)
                     {
                        // The tab was kept only because qPRG has an entry with this TabOrder, so
                        // index 0 exists; with several, the first is used.
                        ParamOptions popFiltered = qPRG.Where(tpo => tpo.TabOrder == tbInf.IDToInt).ToArray()[0];
                        
                        var qPOP = popFiltered.Options.Where(pop => pop.PopCaption.Contains(value))
                              .Select(po => new InfoStruct(po.POPKey, po.PopCaption))
                              .ToArray();

                        foreach (var po in qPOP)
                        {
                           var paramInf = new ParamInfo(pack, mod, prog, tbInf, po);
                           result.Add(paramInf);
                        }

                     }//foreach (InfoStruct tbInf in tres)
                  }
               }
            }
         }
         finally
         {
            // Runs even when a lookup throws, so the factory lives only for this search.
            if (Dorlevel.Core.RCCoreLib.Assigned(PF)) PF.Dispose();
         }

         return result;
      }


   }
}
