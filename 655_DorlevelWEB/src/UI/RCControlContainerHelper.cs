/*
 * Provides helpers that business containers use on their control trees. Two recursive walks share
 * the same rule: they descend into child controls unless a control implements ISuppressControls
 * with Suppress set. One walk builds an ID-to-control table; the other runs DoPopOperation on
 * every POP-capable control that has a key. ApplyAllPOPFunctions applies the selected POP
 * functions through UIPOPUtil, and GetActivePOPControls filters the container's control table. The
 * remaining members create UI objects, forward hashtables to the WCF web-form channel and enforce
 * query and admin permissions.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.WEB.UI
{
    public static class RCControlContainerHelper
    {
        #region POP Operations

        /// <summary>
        /// Depth-first walk in which a parent is stored before its children. Controls without an ID
        /// are skipped, but their children are still visited. When two controls share an ID, the
        /// one visited later overwrites the earlier entry.
        /// </summary>
        private static void InternalConstructHashControls(Hashtable hashControls, ControlCollection controlCollection)
        {
            Boolean doCon;

            foreach (Control control in controlCollection)
            {
                // Colllect control
                if (RCCoreLib.Assigned(control.ID))
                    hashControls[control.ID] = control;

                // Leaf controls need no recursion; the suppress check below applies only to
                // controls that have children.
                if (!control.HasControls()) continue;

                doCon = true;
                if (control is ISuppressControls)
                    doCon = !(control as ISuppressControls).Suppress;
                
                // go depeeeeper
                if (doCon)
                    InternalConstructHashControls(hashControls, control.Controls);
            }
        }

        /// <summary>
        /// Returns the first matching attribute, or null when there is none. With check true, a
        /// missing attribute raises an RCException instead of returning null.
        /// </summary>
        public static object GetModProgAttribute(bool check, object obj, Type attributeType)
        {
            object[] codelang = RCCoreLib.GetAttributes(obj, attributeType, true);
            if (check)
                RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(codelang), obj, typeof(RCException<IBusinessControlContainer>),
                    string.Format("Business container class must have a {0} attribute", attributeType.Name));

            return RCCoreLib.ValidArray(codelang) ? codelang[0] : null;
        }

        /// <summary>
        /// A null collection returns at once, which also ends the recursion.
        /// </summary>
        public static void CollectControlsPOPInformation(ControlCollection ctrls)
        {
            if (RCCoreLib.NotAssigned(ctrls)) return;

            bool doCon;

            // go depeeeeper here
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is INECOPOPUIImplementation)
                {
                    INECOPOPUIImplementation popImp = (INECOPOPUIImplementation)ctrl;
                    // Controls with an unassigned UIPOPKey are left alone but still searched for
                    // children.
                    if (RCCoreLib.Assigned(popImp.UIPOPKey))
                        ((INECOPOPUIImplementation)ctrl).DoPopOperation();
                }

                // Nested IUIBusinessControlContainer controls are not entered, because their own
                // POP pass handles them. Suppressed controls are not entered either.
                if (ctrl.Controls.Count > 0 && !(ctrl is IUIBusinessControlContainer))
                {
                    doCon = true;
                    if (ctrl is ISuppressControls)
                        doCon = !(ctrl as ISuppressControls).Suppress;
                    
                    if (doCon)
                        CollectControlsPOPInformation(ctrl.Controls);
                }
            }
        }

        public static void ApplyAllPOPFunctions(IBusinessControlContainer bcc, bool IsPostBack, BaseNECOUI uiObject)
        {
            // Applies every POP function by passing UIPOPUtil.ALL_POP_FUNCTIONS as the flag set.
            ApplyAllPOPFunctions(UIPOPUtil.ALL_POP_FUNCTIONS, bcc, IsPostBack, uiObject);
        }
                
        /// <summary>
        /// Applies all pop operations to control container if one of them provided for page object
        /// </summary>
        /// <param name="cbpf">Control pop operation flags</param>
        /// <param name="uiObject">UI object for object based pop functions</param>
        public static void ApplyAllPOPFunctions(ControlBasedPOPFunction cbpf, IBusinessControlContainer bcc, bool IsPostBack, BaseNECOUI uiObject)
        {
            // this parts are lang, nds, maxlength, min, max, null, nfd
            // if form's is postback then do not any operation
            // because all needed operations would be suppplied by control viewstate
            
            if (!IsPostBack)
            {
                // Apply password
                if ((cbpf & ControlBasedPOPFunction.Password) == ControlBasedPOPFunction.Password)
                    UIPOPUtil.ApplyPassword(bcc, uiObject);

                // Apply max length
                if ((cbpf & ControlBasedPOPFunction.MaxLength) == ControlBasedPOPFunction.MaxLength)
                    UIPOPUtil.ApplyMaxLength(bcc, uiObject);

                // Min/max is applied on every first load whatever cbpf holds, and NFD depends on
                // the "Common.NFD" parameter rather than a flag. Each flagged step runs only when
                // all of its bits are set: with cbpf = Password|LangRes, ApplyPassword and
                // ApplyLangResPOPFunction run but ApplyMaxLength and ApplyNDSPOPFunction do not.
                // Lookup, code-id and validation run on postbacks too.
                UIPOPUtil.ApplyMinMaxValue(bcc, uiObject);                
                
                // Apply LANG
                if ((cbpf & ControlBasedPOPFunction.LangRes) == ControlBasedPOPFunction.LangRes)
                    UIPOPUtil.ApplyLangResPOPFunction(bcc, uiObject);

                // Apply NDS
                if ((cbpf & ControlBasedPOPFunction.NDS) == ControlBasedPOPFunction.NDS)
                    UIPOPUtil.ApplyNDSPOPFunction(bcc, uiObject);

                // Apply NFD
                if (Convert.ToBoolean(bcc.Parameters["Common.NFD"]))
                    UIPOPUtil.ApplyNFD(bcc, uiObject);
            }

            // Apply LOOKUP
            if ((cbpf & ControlBasedPOPFunction.LookUp) == ControlBasedPOPFunction.LookUp)
                UIPOPUtil.ApplyLookup(bcc, uiObject);

            // Apply CODEID
            if ((cbpf & ControlBasedPOPFunction.CodeId) == ControlBasedPOPFunction.CodeId)
                UIPOPUtil.ApplyCodeId(bcc, uiObject);

            // Apply POPVALIDATION
            if ((cbpf & ControlBasedPOPFunction.Validation) == ControlBasedPOPFunction.Validation)
                UIPOPUtil.ApplyValidation(bcc, uiObject);
        }

        #endregion
        
        /// <summary>
        /// Returns a new table on each call, filled by the ID-keyed walk above.
        /// </summary>
        public static Hashtable ConstructHashControls(ControlCollection controlCollection)
        {
            Hashtable hashTable = new Hashtable();
            InternalConstructHashControls(hashTable, controlCollection);
            return hashTable;
        }

        /// <summary>
        /// Iterator method: BeginControlCollecting runs only when enumeration starts, and the
        /// finally block calls EndControlCollecting when enumeration finishes or the enumerator is
        /// disposed, for example by a break inside foreach.
        /// </summary>
        public static IEnumerable<Control> GetActivePOPControls(IBusinessControlContainer bcc)
        {
            bcc.BeginControlCollecting();

            try
            {
                foreach (DictionaryEntry de in bcc.HashControls)
                {
                    var ctrl = de.Value as Control;
                    // Keeps a control only when it is visible, manages a value, implements the POP
                    // interface and has a UIPOPKey assigned.
                    if (ctrl.Visible && ctrl is IValueManagement && ctrl is INECOPOPUIImplementation && RCCoreLib.Assigned((ctrl as INECOPOPUIImplementation).UIPOPKey))
                        yield return ctrl;

                }
            }
            finally
            {
                bcc.EndControlCollecting();
            }
        }

        /// <summary>
        /// Factory method for creating and hooking up UI object with page(IPageService)
        /// </summary>
        /// <typeparam name="N"><see cref="NECOUI">UI Object</see> type</typeparam>
        /// <typeparam name="P"><see cref="NECOPOPS">POP Objekt</see>t type</typeparam>
        /// <param name="pageService">Page service assigned to the new UI object</param>
        /// <returns>New UI object</returns>
        public static N CreateUIObject<N, P>(INECOUIPageService pageService) where N : NECOUI<P> where P : NECOPOPS
        {
            // N must have a public parameterless constructor, because Activator.CreateInstance<N>
            // fails otherwise.
            N retVal = Activator.CreateInstance<N>();

            retVal.PageService = pageService;

            return retVal;
        }
                
        /// <summary>
        /// Extension method that creates the UI object from a type name through TypeCaching and
        /// binds it to the calling page service. A null type name raises an RCException.
        /// </summary>
        public static BaseNECOUI CreateUIObjectHelper(this INECOUIPageService pageService, string uiObjectTypeName)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(uiObjectTypeName), pageService, typeof(RCException<BaseNECOUI>), 
                TextResource.CantBeNull("CreateUIObjectHelper.uiObjectTypeName"));

            object attachedObject = TypeCaching.CreateInstance(uiObjectTypeName);

            BaseNECOUI uiObject = attachedObject as BaseNECOUI;
            uiObject.PageService = pageService;

            return uiObject;
        }

        // Web Specific delegations
        #region WCF Delegation

        public static object InvokeBLL(Hashtable hashTable)
        {
            // Passes the hashtable unchanged to the cached web-form WCF channel and returns its
            // result.
            return ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(hashTable);
        }

        public static object InvokeService(Hashtable hashTable)
        {
            return ChannelFactoryCache.WebFormWCFManager.Channel.InvokeService(hashTable);
        }

        #endregion

        #region Security Check

        /// <summary>
        /// Check page security for current user
        /// </summary>
        public static void CheckPageQuerySecurity(this IBusinessControlContainer bcc)
        {
            // Query permission is checked first. The admin check applies only when the container
            // carries DorlevelAdminCanUseAttribute.
            if (!bcc.RCSecurity.AllowQuery)
                throw new PackSecurityException(bcc.Package, DorlevelPackSecurityItem.Query, bcc.ModuleId, 
                    bcc.ProgramId, "You have no permission to display page/container object");

            // Admins pass and non-admins get a PackSecurityException, but only when the container
            // carries the attribute; containers without it need only query permission.
            object[] attribs = RCCoreLib.GetAttributes(bcc, typeof(DorlevelAdminCanUseAttribute), true);
            if (RCCoreLib.ValidArray(attribs) && !bcc.LogonDetail.IsAdmin)
                throw new PackSecurityException(bcc.Package, DorlevelPackSecurityItem.Query, bcc.ModuleId,
                    bcc.ProgramId, "You must have administration role to display page/container object");
        }
        #endregion
    }
}
