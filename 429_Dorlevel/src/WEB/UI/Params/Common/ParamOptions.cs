/*
 * Holds, for one package, module, program and tab, the POPs used on a parameter tab with their
 * captions, plus the package, module and program names taken from raw data items. Options is
 * rebuilt whenever either the POP key list or the POP collection type name changes, and only when
 * both are present. Lookups then go by key or by position in the key list. Also declares a tree of
 * package, module, program, tab and parameter node classes, each holding a list of the next level.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Params;
using Dorlevel.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dorlevel.WEB.UI.Params.Common
{
    public class ParamOptions : Dorlevel.DAL.Common.TabInfo
    {
        /// <summary>
        /// Both collections are replaced wholesale rather than modified, and both start empty.
        /// </summary>
        public ReadOnlyCollection<ParamOption> Options = new ReadOnlyCollection<ParamOption>(new List<ParamOption>());
        public ReadOnlyCollection<string> UsedPOPKeyList = new ReadOnlyCollection<string>(new List<string>());

        public ParamOptions(int pID, int mID, int prgID, int tabOrder)
            : base(pID, mID, prgID, tabOrder)
        {
        }
        /// <summary>
        /// Can be called before or after POPsType is set, since both setters rebuild the options.
        /// </summary>
        public void SetUsedPOPKeyList(List<string> keyList)
        {
            UsedPOPKeyList = new ReadOnlyCollection<string>(keyList);
            UpdateOptionList();
        }
        /// <summary>
        /// The index refers to UsedPOPKeyList, not Options; the result is null if that key has no
        /// matching option.
        /// </summary>
        public ParamOption? GetParamOption(int index)
        {
            return GetParamOption(UsedPOPKeyList[index]);
        }
        public ParamOption? GetParamOption(string popKey)
        {
            // If several options share the key, the first one is returned.
            ParamOption[] ar = (from poption in Options where poption.POPKey == popKey select poption).ToArray();
            if (ar.Length == 0)
                return null;
            return ar[0];
        }

        /// <summary>
        /// Instantiates the POP collection named by POPsType and keeps each POP whose key is in
        /// UsedPOPKeyList, in the collection's own order rather than the key list's. An empty type
        /// name, an empty key list or a failed instantiation returns early and leaves the previous
        /// Options untouched. Keys with no matching POP are skipped.
        /// </summary>
        private void UpdateOptionList()
        {
            if (POPsType.Trim() == String.Empty) return;
            if (this.UsedPOPKeyList.Count == 0) return;
            NECOPOPS pops = (NECOPOPS)TypeCaching.CreateInstance(POPsType);
            if (RCCoreLib.NotAssigned(pops)) return;
            List<NECOPOP> popList = new List<NECOPOP>(pops.ToIEnumerable());
            IEnumerable<NECOPOP> q0 = (from pop in popList where UsedPOPKeyList.IndexOf(pop.POPKey) > -1 select pop);
            List<ParamOption> options = new List<ParamOption>();
            foreach (NECOPOP pop in q0)
            {
                ParamOption option = new ParamOption();
                option.POPKey = pop.POPKey;
                option.PopCaption = pop.LanguageResource.GetCaption();
                options.Add(option);
            }

            Options = new ReadOnlyCollection<ParamOption>(options);
        }

        private string fPOPsType = "";
        public string POPsType
        {
            get
            {
                return fPOPsType;
            }
            set
            {
                fPOPsType = value;
                UpdateOptionList();
            }
        }


        private string fProgName = "";
        private string fModuleName = "";
        private string fPackageName = "";


        #region IParamOptions Members

        /// <summary>
        /// Takes the names from the first item whose package, module and program IDs all match this
        /// tab's; with no match, the names keep their previous values.
        /// </summary>
        public void UpdateProgInfoCaptions(List<RCRawDataItem> RCItems)
        {
            var q0 = (from item in RCItems where item.GlobalData.PackageId == this.PackageID && item.GlobalData.ModuleId == this.ModuleID  && item.GlobalData.ProgramId == this.ProgID select new { PackName = item.GlobalData.PackageName, ModName = item.GlobalData.ModuleName, PrgName = item.GlobalData.ProgramName }).ToArray();
            if (q0.Length == 0) return;
            fProgName = q0[0].PrgName;
            fModuleName = q0[0].ModName;
            fPackageName = q0[0].PackName;
        }

        public string PackageName
        {
            get
            {
                return fPackageName;
            }
        }

        public string ModuleName
        {
            get
            {
                return fModuleName;
            }
        }

        public string ProgName
        {
            get
            {
                return fProgName;
            }
        }


        #endregion
    }




    public class ParamNode
    {
        public ParamNode()
        {

        }
    }

    public class TabNode
    {
        public List<ParamNode> Items = new List<ParamNode>();
        public TabNode()
            : base()
        { }
    }

    public class ProgNode
    {
        public List<TabNode> Items = new List<TabNode>();
        public ProgNode()
            : base()
        { }
    }

    public class ModuleNode
    {
        public List<ProgNode> Items = new List<ProgNode>();
        public ModuleNode()
            : base()
        { }
    }

    public class PackageNode
    {
        #region Members

        /// <summary>
        /// Top of the node tree, keeping the package's InfoStruct alongside its module nodes.
        /// </summary>
        private Dorlevel.DAL.Common.InfoStruct fStruct;
        public List<ModuleNode> ModuleNodes = new List<ModuleNode>();

        #endregion

        #region Constructors

        public PackageNode(Dorlevel.DAL.Common.InfoStruct packInf)
            : base()
        {
            fStruct = packInf;
        }
        #endregion

        #region Properties

        public Dorlevel.DAL.Common.InfoStruct Struct { get { return fStruct; } }
        #endregion
    }
}
