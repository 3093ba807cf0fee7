/*
 * A quick input editor driven by a UI class given as a Type and created lazily as a BaseNECOUI.
 * Its caption and column captions are looked up through LanguageContext for the current logon,
 * using the language resource on the UI object and on the NECOPOP found by column name. The POP
 * key comes from that same NECOPOP. Column names and types are taken from the object's NECOPOP
 * list, filtered by IsSupportedColumnType, and the names are sorted with POPContainerComparer.
 */
namespace Dorlevel.WEB.UI.Editors
{
    #region Imports
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.ComponentModel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    #endregion Imports

    [ToolboxData("<{0}:RCUIQuickInputEditorControl runat=server></{0}:RCUIQuickInputEditorControl>")]
    [RCDesc(0, "Dorlevel UI Quick Input Editor")]
    public class RCUIQuickInputEditorControl : RCQuickInputEditorBaseControl
    {
        #region Main Props

        public Type UIQuickInputClassType
        {
            get
            {
                return RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null);
            }
            set
            {
                // When a new or different type is set, the children are marked for re-creation and
                // the cached UI object is dropped, so the next read of UIObject instantiates the
                // new type.
                if (RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null)) ||
                    RCCoreLib.Assigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null)) &&
                    ! RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null).Equals(value))
                {
                    ChildControlsCreated = false;
                    fUIObject = null;
                }
                ViewState["fUIQuickInputClassType"] = value;
            }
        }
        #endregion

        #region Main Process

        private BaseNECOUI fUIObject;
        /// <summary>
        /// Instantiated on first read. It is null if the type is not a BaseNECOUI, and Activator
        /// throws if no type is set.
        /// </summary>
        private BaseNECOUI UIObject
        {
            get
            {
                if (RCCoreLib.NotAssigned(fUIObject))
                    fUIObject = Activator.
                        CreateInstance(UIQuickInputClassType) as BaseNECOUI;
                return fUIObject;
            }
        }
        #endregion

        #region Protected Method

        protected override void CreateChildControls()
        {
            if (RCCoreLib.NotAssigned(UIQuickInputClassType))
            {
                ChildControlsCreated = true;
                return; //not yet ready...
            }

            base.CreateChildControls();
        }
        #endregion

        #region RCQuickInputEditorBaseControl Implementation

        protected override string DoGetCaption()
        {
            // Only one resource is requested, and element 0 of the result is returned.
            List<LanguageResource> res = new List<LanguageResource>();
            res.Add(UIObject.Caption);
            String[] value = LanguageContext.GetResources(GetCurrentLogonDetail(), res);
            return value[0];
        }

        protected override string DoGetUIColumnName(string dbColumnName)
        {
            List<LanguageResource> res = new List<LanguageResource>();
            // POPByColumnName finds the NECOPOP for the column, and its LanguageResource supplies
            // the localized column caption.
            res.Add(UIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName).
                LanguageResource);
            String[] value = LanguageContext.GetResources(GetCurrentLogonDetail(), res);
            return value[0];
        }

        protected override string DoGetUIPopKey(string dbColumnName)
        {
            NECOPOP pop = UIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName);
            return pop.POPKey;
        }

        protected override List<string> DoGetSortedColumnNameList()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(UIObject),
                "UI Object can not be activated.");
            // fUIObject was filled by the UIObject read just before, so this check sees the
            // instance that was just created.
            if (!isUIType(fUIObject))
                return null;
            List<POPContainer> pContainList = new List<POPContainer>();

            // iterator numbers only POPs with a supported POPType; for example, POPs P1, P2 and P3
            // with P2 rejected get 0 and 1. The list is then sorted by POPContainerComparer and
            // each POP's ColumnName is taken.
            Int32 iterator = 0;
            foreach (NECOPOP pop
                in UIObject.BaseTypeNECOPops.ToIEnumerable())
            {
                if (IsSupportedColumnType(pop.POPType))
                {
                    pContainList.Add(new POPContainer(
                        iterator, pop));
                    iterator++;
                }
            }

            pContainList.Sort(new POPContainerComparer());
            List<String> result = new List<String>();
            foreach (POPContainer pc
                in pContainList)
                result.Add(pc.POPObject.ColumnName);
            return result;
        }

        protected override Dictionary<string, Type> DoGetColumnNameTypePairs()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(UIObject),
                "UI Object can not be activated.");
            if (!isUIType(fUIObject))
                return null;
            Dictionary<string, Type> result = new Dictionary<string, Type>();
            foreach (NECOPOP pop
                in UIObject.BaseTypeNECOPops.ToIEnumerable())
            {
                // Keys are POP column names and values their POPType; two POPs with the same
                // column name would make Add throw ArgumentException.
                string columnName = pop.ColumnName;
                Type type = pop.POPType;
                if (IsSupportedColumnType(type))
                    result.Add(columnName, type);
            }
            return result;
        }

        private bool isUIType(object value)
        {
            return ! ((value as BaseNECOUI) == null);
        }
        #endregion
    }
}
