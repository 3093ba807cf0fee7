/*
 * Defines the contracts for a container of controls. The base interface covers lookup of child
 * components by id, a caption, display and auto-tab flags, the package, and lifecycle events
 * around a library form's creation and load. IBusinessControlContainer extends it with module and
 * program ids, parameters, logon details, security, the NDS, read-only state, dynamic control
 * drawing, a control-collecting phase and business-logic invocation. IUIBusinessControlContainer
 * adds the active POP components and the owning BaseNECOUI. PopValidatorType enumerates the
 * validator kinds.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using Dorlevel.Database;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages;
using Dorlevel.Data;
using Dorlevel.Localization;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.Legacy;

namespace Dorlevel.Core.UI
{
    public enum PopValidatorType
    {
        POPRequiredValidation,
        POPRegularExpressionValidation,  
        POPCodeIDValidation,  
        POPCBListValidation,  
        POPWTreeReqValidation,  
        POPRangeValidator,  
        POPCustomValidator  
    }

    public interface IControlContainer
    {
        event EventHandler OnLibraryFormCreate;
        event EventHandler OnLibraryFormLoad;
        event EventHandler OnAfterLibraryFormLoad;
        event EventHandler OnBeforeLibraryFormLoad;
        /// <summary>
        /// Returns the child component registered under the given control id.
        /// </summary>
        IComponent FastFindComponent(String controlId);
        Hashtable HashControls
        {
            get;
        }
        IComponent ControlObject
        {
            get;
        }
        string ContainerCaption
        {
            get;
        }
        bool CheckDisplayCondition
        {
            get;
        }
        PackageType Package
        {
            get;
        }
        void AddGenericControlToList(IComponent control);
        bool AllowAutoTab
        {
            get;
        }
    }

    public interface IBusinessControlContainer : IControlContainer
    {
        int ModuleId { get; }
        int ProgramId { get; }
        Hashtable Parameters {get;}
        LogonDetail LogonDetail { get; }
        int LogonDetailId { get; }
        LegacyVclBridge VCLBridge { get; }
        IEnumerable<UIAction> BindLocalActions();
        PackSecurity RCSecurity { get; }
        NDS NDS { get; }
        bool IsReadOnly { get; }
        void DrawDynamicControl(DrawDynamicControlArgs args);
        /// <summary>
        /// Paired with EndControlCollecting; IsControlCollecting exposes the collecting state
        /// between them.
        /// </summary>
        void BeginControlCollecting();
        void EndControlCollecting();
        bool IsControlCollecting { get; }
        /// <summary>
        /// methodParam is a params array, so callers can list method arguments directly after the
        /// method name.
        /// </summary>
        Object InvokeBll(bool dontUseClientDBSession, string bllTypeName, string methodName, params Object[] methodParam);
    }

    /// <summary>
    /// Re-lists IControlContainer, which IBusinessControlContainer already inherits, so the set of
    /// inherited members does not change.
    /// </summary>
    public interface IUIBusinessControlContainer : IBusinessControlContainer, IControlContainer
    {
        IEnumerable<IComponent> ActivePOPComponents { get; }
        BaseNECOUI BaseNECOUI { get; }
    }
}
