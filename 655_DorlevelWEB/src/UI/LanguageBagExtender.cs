/*
 * Binds language resources to control properties, object members and standalone LanguageResource
 * objects, then fills them from a table shared across the request. At runtime with auto-load on,
 * OnInit registers the business container with GlobalLangBagEventHandler and subscribes to its
 * construct and load events. PrepareGlobalResource puts every wanted resource into ContextData,
 * keyed by hash code, and raises OnBeforeLoad. GetResourceFromDataCenter later reads ContextData
 * back into the mapped properties, fields and LanguageResource objects, then raises OnAfterLoad.
 * In design mode the bag listens to the component change service instead, so entries in Items
 * follow controls that are renamed or removed.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Dorlevel.Core;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Security.Permissions;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// LanguageBagExtender class
    /// It uses resourceIds entire application.
    /// </summary>
    [NonVisualControl]
    [PersistChildren(false)]
    [ParseChildren(true)]
    [RCDesc("Language resource bag for control properties")]
    public sealed class LanguageBagExtender : Control
    {
        /// <summary>
        /// Backs Items; each CRes links one control, by reference or by ID, to its property
        /// mappings.
        /// </summary>
        System.Collections.Generic.List<CRes> fControlLangRes = new System.Collections.Generic.List<CRes>();
        /// <summary>
        /// Backs ObjectItems: mappings onto properties or public fields of arbitrary objects.
        /// </summary>
        System.Collections.Generic.List<ORes> fObjLangList = new System.Collections.Generic.List<ORes>();
        /// <summary>
        /// Backs Groups: code resource groups that are registered but never assigned to any
        /// property.
        /// </summary>
        System.Collections.Generic.List<LangGrp> fGroups = new System.Collections.Generic.List<LangGrp>();
        /// <summary>
        /// Read once in OnInit, so a change has to be made before initialization to take effect.
        /// </summary>
        bool fAutoLoadLanguageResource = true;
        const string DEFAULT_GRP = "[_DEFAULT_GROUP_ID_]";

        #region Local Properties
        /// <summary>
        /// Delegates behind the custom OnBeforeLoad and OnAfterLoad accessors.
        /// </summary>
        EventHandler evBeforeLoad;
        EventHandler evAfterLoad;
        /// <summary>
        /// Set only in design mode by OnInit; stays unassigned at runtime, so hooking and unhooking
        /// do nothing there.
        /// </summary>
        IComponentChangeService ccs;
        /// <summary>
        /// Set by GetResourceFromDataCenter; makes LoadLanguageResource do nothing once resources
        /// have been applied.
        /// </summary>
        bool fResourceLoaded = false;
        /// <summary>
        /// Created lazily by the LanguageResources getter, so every reader checks Assigned first.
        /// </summary>
        System.Collections.Generic.List<LanguageResource> fLangResources;
        /// <summary>
        /// Filled by the constructors that take a parent; with the parameterless constructor it
        /// stays unassigned and BCC searches from Page instead.
        /// </summary>
        IBusinessControlContainer fBCC;

        /// <summary>
        /// ContextData is filled before OnBeforeLoad is raised, so handlers run with every resource
        /// of this bag already registered.
        /// </summary>
        void PrepareGlobalResource(object sender, EventArgs e)
        {
            ConstructDataTable();

            if (evBeforeLoad.Assigned())
                evBeforeLoad(this, new EventArgs());
        }
        /// <summary>
        /// Prefers the container given at construction; otherwise it looks one up from the page and
        /// raises an RCException when none is found.
        /// </summary>
        private IBusinessControlContainer BCC
        {
            get
            {
                IBusinessControlContainer container = fBCC.Assigned() ? fBCC : RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this.Page) as IBusinessControlContainer;

                RCCoreLib.RaiseErrByCondition(container.NotAssigned(), this, typeof(RCException<LanguageBagExtender>), "LangaugeBagExtender class instance must be child control implements IBusinessControlContainer interface.(RCBusinessPage or RIBusinessUserControl)");
                return container;
            }
        }
        void UnHookChangeEvents()
        {
            if (ccs.Assigned())
            {
                ccs.ComponentRemoving -= new ComponentEventHandler(ccs_ComponentRemoving);
                ccs.ComponentRename -= new ComponentRenameEventHandler(ccs_ComponentRename);
            }
        }

        /// <summary>
        /// The container's control table, looked up by control ID (the CId of a CRes).
        /// </summary>
        Hashtable ControlList
        {
            get
            {
                return BCC.HashControls;
            }
        }

        /// <summary>
        /// One table shared by every bag, keyed by LanguageResource hash code; the ContextData
        /// accessor and GetCaption read it without a bag instance.
        /// </summary>
        static Hashtable ContextData
        {
            get
            {
                return GlobalLangBagEventHandler.ContextData;
            }
        }

        /// <summary>
        /// Unhooks first, so repeated calls leave exactly one subscription of each handler.
        /// </summary>
        void HookChangeEvents()
        {
            if (!ccs.Assigned())
            {
                return;
            }
            UnHookChangeEvents();
            ccs.ComponentRemoving += new ComponentEventHandler(ccs_ComponentRemoving);
            ccs.ComponentRename += new ComponentRenameEventHandler(ccs_ComponentRename);
        }
        /// <summary>
        /// Matches by stored ID or by the same instance and returns the first hit, or null when no
        /// entry matches.
        /// </summary>
        CRes GetCRes(Control control)
        {
            foreach (CRes cres in this.fControlLangRes)
            {
                if (cres.CId.Equals(control.ID) || object.ReferenceEquals(cres.CObject, control))
                {
                    return cres;
                }
            }
            return null;
        }
        /// <summary>
        /// Keeps the stored ID in step with the new designer name; the designer is told that Items
        /// changed even when no entry matched.
        /// </summary>
        void ccs_ComponentRename(object sender, ComponentRenameEventArgs e)
        {
            if (!CanExtend(e.Component))
            {
                return;
            }
            CRes resource = this.GetCRes(e.Component as Control);
            if (resource.Assigned())
            {
                resource.CId = e.NewName;
            }
            Dorlevel.WEB.UI.Designer.RCControlHelper.PropertyChanged(this, "Items");
        }
        /// <summary>
        /// Drops the mapping of a control being deleted so no stale ID is persisted; the designer
        /// is notified only when something was removed.
        /// </summary>
        void ccs_ComponentRemoving(object sender, ComponentEventArgs e)
        {
            if (!CanExtend(e.Component))
            {
                return;
            }
            CRes resource = this.GetCRes(e.Component as Control);
            if (resource.Assigned())
            {
                this.fControlLangRes.Remove(resource);
                Dorlevel.WEB.UI.Designer.RCControlHelper.PropertyChanged(this, "Items");
            }
        }
        /// <summary>
        /// An entry counts only when it has at least one property mapping and its control can be
        /// resolved.
        /// </summary>
        bool CheckCtrlRes(CRes cres)
        {
            if (cres.PropItems.Count.Equals(0))
            {
                return false;
            }

            return GetCObject(cres) != null;
        }
        /// <summary>
        /// A direct reference wins over the ID; a missing ID key gives null from the Hashtable
        /// indexer.
        /// </summary>
        Control GetCObject(CRes cres)
        {
            if (!cres.CObject.Assigned())
            {
                return (Control)this.ControlList[cres.CId];
            }
            return cres.CObject;
        }
        /// <summary>
        /// Registers resources in four passes: active non-empty groups, control mappings, object
        /// mappings, then standalone resources. A group is used when it has no ControlId, or when
        /// that control is found and Visible. An entry is added only when its key is empty, so the
        /// first resource with a given hash wins and values already present are kept. Example: if
        /// another bag already stored an entry under hash h, a resource here with hash h leaves
        /// that entry in place.
        /// </summary>
        void ConstructDataTable()
        {
            foreach (LangGrp grp in Groups)
            {
                if (!grp.Active || !(grp.CodeItems.Count > 0))
                {
                    continue;
                }
                if (grp.ControlId.NotAssigned() ||
                    (ControlList[grp.ControlId].Assigned() && ((Control)ControlList[grp.ControlId]).Visible))
                {
                    foreach (CodeRes cresCode in grp.CodeItems)
                    {
                        Int32 hashCode = cresCode.LRes.GetHashCode();
                        if (ContextData[hashCode].NotAssigned())
                        {
                            ContextData[hashCode] = cresCode.LRes;
                        }
                    }
                }
            }
            foreach (CRes cResCtrl in this.Items)
            {
                if (!CheckCtrlRes(cResCtrl))
                {
                    continue;
                }

                foreach (PRes cResProp in cResCtrl.PropItems)
                {
                    Int32 hashCode = cResProp.LRes.GetHashCode();
                    if (ContextData[hashCode].NotAssigned())
                    {
                        ContextData[hashCode] = cResProp.LRes;
                    }
                }
            }

            foreach (ORes objLang in ObjectItems)
            {
                Int32 hashCode = objLang.LRes.GetHashCode();
                if (ContextData[hashCode].NotAssigned())
                {
                    ContextData[hashCode] = objLang.LRes;
                }
            }
            if (fLangResources.Assigned())
            {
                foreach (LanguageResource langRes in fLangResources)
                {
                    Int32 hashCode = langRes.GetHashCode();
                    if (ContextData[hashCode].NotAssigned())
                    {
                        ContextData[hashCode] = langRes;
                    }
                }
            }
        }

        /// <summary>
        /// Direct cast, so a page that is not an RCBusinessPage throws InvalidCastException.
        /// </summary>
        RCBusinessPage GetRCBusinessPage
        {
            get
            {
                return (RCBusinessPage)this.Page;
            }
        }

        /// <summary>
        /// For each usable control mapping the target property is the named one, or, when PropName
        /// is unassigned, the one named by the control's DefaultPropertyAttribute. The value is
        /// whatever ContextData holds under the resource's hash. A property that cannot be found is
        /// skipped silently.
        /// </summary>
        void SetPropertyResource()
        {
            Control resControl;
            PropertyInfo resObject;
            object[] resArray;
            foreach (CRes cRes in Items)
            {
                if (!CheckCtrlRes(cRes))
                {
                    continue;
                }
                foreach (PRes cProp in cRes.PropItems)
                {
                    resControl = GetCObject(cRes);
                    resObject = null;
                    if (cProp.PropName.NotAssigned())
                    {
                        resArray = RCCoreLib.GetAttributes(resControl, typeof(DefaultPropertyAttribute), true);
                        if (resArray.ValidArray())
                        {
                            resObject = resControl.GetType().GetProperty(((DefaultPropertyAttribute)resArray[0]).Name);
                        }
                    }
                    else
                    {
                        resObject = resControl.GetType().GetProperty(cProp.PropName);
                    }
                    if (resObject.Assigned())
                    {
                        resObject.SetValue(resControl, ContextData[cProp.LRes.GetHashCode()], null);
                    }
                }
            }
            // Object mappings try a property first and fall back to a public field of that name.
            foreach (ORes objLang in ObjectItems)
            {
                PropertyInfo objProp = objLang.PropObject.GetType().GetProperty(objLang.PropName);
                if (objProp.Assigned())
                {
                    objProp.SetValue(objLang.PropObject, ContextData[objLang.LRes.GetHashCode()], null);
                }
                else
                {
                    FieldInfo fieldInfo = objLang.PropObject.GetType().GetField(objLang.PropName);
                    fieldInfo.SetValue(objLang.PropObject, ContextData[objLang.LRes.GetHashCode()]);
                }
            }
        }
        /// <summary>
        /// The flag is set first, and then properties, object members and standalone resources are
        /// filled before OnAfterLoad, so handlers see the final texts.
        /// </summary>
        void GetResourceFromDataCenter(object sender, EventArgs e)
        {
            fResourceLoaded = true;
            SetPropertyResource();
            SetLanguageResourceText();
            if (evAfterLoad.Assigned())
                evAfterLoad(this, new EventArgs());
        }

        /// <summary>
        /// Each resource receives its text through the LanguageResource indexer, which reads
        /// ContextData.
        /// </summary>
        void SetLanguageResourceText()
        {
            if (fLangResources.Assigned())
            {
                foreach (LanguageResource langRes in fLangResources)
                {
                    langRes.SetResourceText(this[langRes]);
                }
            }
        }
        static String GetContextDataValue(LanguageResource langRes)
        {
            return LangaugeBag.GetContextDataValue(ContextData, langRes);
        }

        /// <summary>
        /// Stores the control reference when one is given, and the ID otherwise. Only ModulId and
        /// ResourceId are copied into the new PRes. Every call appends a fresh CRes with one
        /// property, even when the control already has an entry; GetCRes returns only the first of
        /// these.
        /// </summary>
        void InternalAddControlPropRes(string controlId, Control control, LanguageResource langRes, string propName)
        {
            CRes cRes = new CRes();
            PRes pRes = new PRes();
            if (control.Assigned())
            {
                cRes.CObject = control;
            }
            else
            {
                cRes.CId = controlId;
            }

            pRes.LRes.ModulId = langRes.ModulId;
            pRes.LRes.ResourceId = langRes.ResourceId;
            pRes.PropName = propName;

            cRes.PropItems.Add(pRes);
            this.Items.Add(cRes);
        }

        #endregion
        /// <summary>
        /// The change service has to be fetched before HookChangeEvents, which returns immediately
        /// without it. At runtime with auto-load, BCC is resolved here, so a missing container
        /// raises its error during Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (this.DesignMode)
            {
                this.ccs = (IComponentChangeService)Dorlevel.WEB.UI.Designer.RCControlHelper.GetSite(this).GetService(typeof(IComponentChangeService));
            }
            HookChangeEvents();

            if (!DesignMode && fAutoLoadLanguageResource)
            {
                Dorlevel.WEB.UI.GlobalLangBagEventHandler.DelegateFormLoad(BCC);
                GlobalLangBagEventHandler.OnConstruct += new EventHandler(PrepareGlobalResource);
                GlobalLangBagEventHandler.OnLoad += new EventHandler(GetResourceFromDataCenter);
            }


        }
        /// <summary>
        /// Releases the designer subscriptions before the base disposal.
        /// </summary>
        public override void Dispose()
        {
            UnHookChangeEvents();
            base.Dispose();
        }
        /// <summary>
        /// Any control qualifies except another LanguageBagExtender.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            return extendee is Control && !this.GetType().Equals(extendee.GetType());
        }
        /// <summary>
        /// Returns the live PropItems list, creating and registering an ID-keyed entry on first
        /// request, so edits to the list change Items directly.
        /// </summary>
        [DorlevelCategory]
        [DefaultValue(null)]
        [Description("Language resource for properites")]
        public System.Collections.Generic.List<PRes> GetPropertiesLangRes(Control control)
        {
            CRes resource = this.GetCRes(control);
            if (resource.NotAssigned())
            {
                resource = new CRes();
                resource.CId = control.ID;
                this.fControlLangRes.Add(resource);
                Dorlevel.WEB.UI.Designer.RCControlHelper.PropertyChanged(this, "Items");
            }
            return resource.PropItems;
        }

        /// <summary>
        /// Contains CRes classes
        /// </summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DorlevelCategory]
        [Description("Control and properities list for language resource")]
        public System.Collections.Generic.List<CRes> Items
        {
            // No setter; markup parsing fills this same list as inner content.
            get
            {
                return this.fControlLangRes;
            }

        }

        /// <summary>
        /// Contains LangGrp classes
        /// </summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DorlevelCategory]
        [Description("Code group list for language resource")]
        public System.Collections.Generic.List<LangGrp> Groups
        {
            get
            {
                return this.fGroups;
            }
        }
        /// <summary>
        /// Contains LanguageResource classes
        /// </summary>
        [Browsable(false)]

        public System.Collections.Generic.List<LanguageResource> LanguageResources
        {
            // Readers of fLangResources skip it until this getter has created the list.
            get
            {
                if (fLangResources.NotAssigned())
                {
                    fLangResources = new System.Collections.Generic.List<LanguageResource>();
                }
                return fLangResources;
            }
        }

        /// <summary>
        /// Property in LanguageBagExtender class
        /// </summary>
        /// <remarks>Language resources are loaded automatically. Default value is True</remarks>
        [DefaultValue(true)]
        [DorlevelCategory]
        [Description("Language resources are loaded automatically when this parameter is true")]
        public bool AutoLoadLanguageResource
        {
            get
            {
                return this.fAutoLoadLanguageResource;
            }
            set
            {
                this.fAutoLoadLanguageResource = value;
            }
        }
        [Browsable(true)]
        [DorlevelCategory]
        
        [Description("This event is triggered before loading")]
        public event EventHandler OnBeforeLoad
        {
            // Raised from PrepareGlobalResource, after ContextData has been filled.
            add
            {
                this.evBeforeLoad += value;
            }
            remove
            {
                this.evBeforeLoad -= value;
            }
        }
        [DorlevelCategory]
        [Browsable(true)]
        
        [Description("This event is triggered after loading")]
        public event EventHandler OnAfterLoad
        {
            // Raised from GetResourceFromDataCenter, after every mapping has been applied.
            add
            {
                this.evAfterLoad += value;
            }
            remove
            {
                this.evAfterLoad -= value;
            }
        }
        /// <summary>
        /// Perform LanguageResources from data access center instantly. This is options, use careful
        /// </summary>
        public void LoadLanguageResource()
        {
            // Runs construct, data-center load (with the container's LogonDetail) and apply in
            // order, without waiting for the global events. After one run the flag makes later
            // calls do nothing.
            if (!fResourceLoaded)
            {
                PrepareGlobalResource(null, null);
                Dorlevel.WEB.UI.GlobalLangBagEventHandler.LoadResourceFromDataCenter(BCC.LogonDetail);
                GetResourceFromDataCenter(null, null);
            }
        }

        /// <summary>
        /// Belirli bir grup satırının ilgili değerini almanızı ya da değiştirmenizi sağlar
        /// </summary>
        /// <param name="groupId">İçinde arama yapılacak grubun index numarası</param>
        /// <param name="itemIndex">Grubun içindeki itemların index numarası</param>
        /// <returns>Girilen indexteki grubun değerini verir. Default property of this class.</returns>
        /// <remarks>Bu property LanguageResource tipinden bir object ile çalışmaz</remarks>
        public string this[int groupId, int itemIndex]
        {
            // Indexes Groups, then that group's CodeItems, without checking Active; indexes out of
            // range throw ArgumentOutOfRangeException. Example: this[0, 2] reads the third code
            // item of the first group.
            get
            {
                return GetContextDataValue(Groups[groupId].CodeItems[itemIndex].LRes);
            }
        }
        /// <summary>
        /// Language resource çağıran dile çınkmanızı sağlar
        /// </summary>
        /// <param name="languageResource">LanguageResource</param>
        /// <returns>LanguageResource içindeki ilgili değerdir</returns>
        public string this[LanguageResource languageResource]
        {
            get
            {
                return GetContextDataValue(languageResource);
            }
        }


        /// <summary>
        /// Contains ORes classes
        /// </summary>
        public System.Collections.Generic.List<ORes> ObjectItems
        {
            get
            {
                return fObjLangList;
            }

        }

        [Browsable(false)]
        public int LanguageBagCount{
            // Counts control entries in Items only; object mappings, groups and standalone
            // resources are not included.
            get
            {
                return fControlLangRes.Count;
            }
        }

        /// <summary>
        /// Belirtilen language resource ile eşleşen değeri verir. 
        /// </summary>
        /// <param name="languageResource">Içinde arama yapılacak LanguageResource class</param>
        /// <returns>LanguageResource classi ile eşleşen text</returns>
        public static String GetCaption(LanguageResource languageResource)
        {
            return GetContextDataValue(languageResource);
        }

        /// <summary>
        /// Auto-load defaults to true.
        /// </summary>
        public LanguageBagExtender(Control containerParentControl)
            : this(containerParentControl, true)
        {
        }
        /// <summary>
        /// Uses the parent itself when it implements IBusinessControlContainer, and otherwise
        /// searches upward from it, raising an error when nothing is found. Adding itself to the
        /// parent's Controls puts the bag into the page lifecycle, so OnInit runs, catching up if
        /// the parent is already initialized.
        /// </summary>
        public LanguageBagExtender(Control containerParentControl, bool autoLoadLanguageResource)
        {
            fAutoLoadLanguageResource = autoLoadLanguageResource;
            if (containerParentControl is IBusinessControlContainer)
            {
                fBCC = (IBusinessControlContainer)containerParentControl;
            }
            else
            {
                fBCC = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(containerParentControl) as IBusinessControlContainer;
            }

            RCCoreLib.RaiseErrByCondition(fBCC.NotAssigned(), this, typeof(RCException<LanguageBagExtender>), string.Format("IBusinessControlContainer interface is not implemented in {0} parent's control", containerParentControl.ID));
            containerParentControl.Controls.Add(this);
        }
        /// <summary>
        /// For markup use; the container is resolved from Page on first use of BCC.
        /// </summary>
        public LanguageBagExtender()
            : base()
        {
        }


        /// <summary>
        /// PrepareNewBag(bagControl: Control, autoLoadLanguageResource: Boolean) static
        /// </summary>
        /// <param name="bagControl"></param>
        /// <param name="autoLoadLanguageResource"></param>
        /// <returns></returns>
        public static LanguageBagExtender PrepareNewBag(Control bagControl, bool autoLoadLanguageResource)
        {
            return new LanguageBagExtender(bagControl, autoLoadLanguageResource);
        }
        /// <summary>
        /// PrepareNewBag(bagControl: Control ) static default LanguageBagExtender
        /// </summary>
        /// <param name="bagControl"></param>
        /// <returns></returns>
        public static LanguageBagExtender PrepareNewBag(Control bagControl)
        {
            return new LanguageBagExtender(bagControl);
        }


        public void AddControlPropRes(string controlId, LanguageResource langRes, string propName)
        {
            this.InternalAddControlPropRes(controlId, null, langRes, propName);
        }
        public void AddControlPropRes(Control control, LanguageResource langRes, string propName)
        {
            this.InternalAddControlPropRes(null, control, langRes, propName);
        }

        public void AddObjectPropRes(Object obj, LanguageResource langRes, string propName)
        {
            // With no language resource, the property is set to an empty string.
            this.AddObjectPropRes(obj, langRes, propName, "");
        }

        /// <summary>
        /// When langRes is unassigned but obj is set, defaultText is written to the named property
        /// at once and nothing is stored. Example: AddObjectPropRes(label, null, "Text", "Name")
        /// sets label.Text to "Name". Otherwise a mapping is queued and applied in
        /// SetPropertyResource.
        /// </summary>
        public void AddObjectPropRes(Object obj, LanguageResource langRes, string propName, String defaultText)
        {
            if (langRes.NotAssigned() && obj.Assigned())
            {
                PropertyInfo objProp = obj.GetType().GetProperty(propName);
                if (objProp.Assigned())
                {
                    objProp.SetValue(obj, defaultText, null);
                }
                return;
            }
            ORes objLang = new ORes();
            objLang.PropObject = obj;
            objLang.PropName = propName;
            objLang.LRes.ModulId = langRes.ModulId;
            objLang.LRes.ResourceId = langRes.ResourceId;
            ObjectItems.Add(objLang);
        }

        /// <summary>AddGroup(groupId)
        /// Crates LangGrp class and add to Groups collection
        /// </summary>
        /// <param name="groupId"></param>
        public LangGrp AddGroup(String groupId)
        {
            // New groups start active; unless a ControlId is set later, ConstructDataTable
            // registers their code items whenever items exist. The group is returned so callers
            // can add CodeItems.
            LangGrp grp = new LangGrp();
            grp.Active = true;
            grp.GroupId = groupId;
            this.Groups.Add(grp);
            return grp;
        }

    }
}
